// Replacement of the maker's news library (Torrarex.Win10.News): its XAML metadata provider.
using System;
using Torrarex.Win10.Xaml.Toolkit;
using Windows.UI.Xaml.Markup;

namespace Torrarex.Win10.News.Torrarex_Win10_News_XamlTypeInfo
{
    /// <summary>
    /// Answers for the library's own types (those under the Torrarex.Win10.News namespace), by type or by full name,
    /// with types read by reflection.
    /// </summary>
    public sealed class XamlMetaDataProvider : IXamlMetadataProvider
    {
        private const string Namespace = "Torrarex.Win10.News";

        public IXamlType GetXamlType(Type type) => ReflectionXamlType.IsUnder(type, Namespace) ? ReflectionXamlType.Get(type) : null;

        public IXamlType GetXamlType(string fullName) => ReflectionXamlType.Find(typeof(XamlMetaDataProvider).Assembly, Namespace, fullName);

        public XmlnsDefinition[] GetXmlnsDefinitions() => new XmlnsDefinition[0];
    }
}
