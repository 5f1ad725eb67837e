// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub): its XAML metadata provider, answering for the library's types.
using System;
using Torrarex.Win10.Xaml.Toolkit;
using Windows.UI.Xaml.Markup;

namespace Torrarex.Win10.StarClub.Torrarex_Win10_StarClub_XamlTypeInfo
{
    /// <summary>
    /// Describes, by reflection, the types of the Torrarex.Win10.StarClub namespaces; null for any other.
    /// </summary>
    public sealed class XamlMetaDataProvider : IXamlMetadataProvider
    {
        private const string LibraryNamespace = "Torrarex.Win10.StarClub";

        public IXamlType GetXamlType(Type type) =>
            ReflectionXamlType.IsUnder(type, LibraryNamespace) ? ReflectionXamlType.Get(type) : null;

        public IXamlType GetXamlType(string fullName) =>
            ReflectionXamlType.Find(typeof(XamlMetaDataProvider).Assembly, LibraryNamespace, fullName);

        public XmlnsDefinition[] GetXmlnsDefinitions() => new XmlnsDefinition[0];
    }
}
