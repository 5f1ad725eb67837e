// Replacement of the maker's upsell library (Torrarex.Win10.Upsell): its XAML metadata provider.
using System;
using Torrarex.Win10.Xaml.Toolkit;
using Windows.UI.Xaml.Markup;

namespace Torrarex.Win10.Upsell.Torrarex_Win10_Upsell_XamlTypeInfo
{
    /// <summary>
    /// Answers for the library's own types (those under the Torrarex.Win10.Upsell namespace), by type or by full name,
    /// with types read by reflection.
    /// </summary>
    public sealed class XamlMetaDataProvider : IXamlMetadataProvider
    {
        private const string Namespace = "Torrarex.Win10.Upsell";

        public IXamlType GetXamlType(Type type) => ReflectionXamlType.IsUnder(type, Namespace) ? ReflectionXamlType.Get(type) : null;

        public IXamlType GetXamlType(string fullName) => ReflectionXamlType.Find(typeof(XamlMetaDataProvider).Assembly, Namespace, fullName);

        public XmlnsDefinition[] GetXmlnsDefinitions() => new XmlnsDefinition[0];
    }
}
