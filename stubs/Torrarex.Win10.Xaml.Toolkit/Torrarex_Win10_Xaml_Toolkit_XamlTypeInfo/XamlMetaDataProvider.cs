// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit): its XAML metadata provider.
using System;
using Windows.UI.Xaml.Markup;

namespace Torrarex.Win10.Xaml.Toolkit.Torrarex_Win10_Xaml_Toolkit_XamlTypeInfo
{
    /// <summary>
    /// Answers for the toolkit's own types (those under the Torrarex.Win10.Xaml.Toolkit namespace), by type or by
    /// full name, with types read by reflection.
    /// </summary>
    public sealed class XamlMetaDataProvider : IXamlMetadataProvider
    {
        private const string Namespace = "Torrarex.Win10.Xaml.Toolkit";

        public IXamlType GetXamlType(Type type) => ReflectionXamlType.IsUnder(type, Namespace) ? ReflectionXamlType.Get(type) : null;

        public IXamlType GetXamlType(string fullName) => ReflectionXamlType.Find(typeof(XamlMetaDataProvider).Assembly, Namespace, fullName);

        public XmlnsDefinition[] GetXmlnsDefinitions() => new XmlnsDefinition[0];
    }
}
