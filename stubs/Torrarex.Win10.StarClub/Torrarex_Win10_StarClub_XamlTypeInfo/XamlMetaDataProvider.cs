// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub): its XAML metadata provider, answering for the library's types.
using System;
using System.Collections.Generic;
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

        private readonly Dictionary<Type, IXamlType> _types = new Dictionary<Type, IXamlType>();

        public IXamlType GetXamlType(Type type)
        {
            if (type?.Namespace == null || !(type.Namespace + ".").StartsWith(LibraryNamespace + ".", StringComparison.Ordinal))
                return null;
            if (!_types.TryGetValue(type, out var xamlType))
                _types[type] = xamlType = new ReflectionXamlType(type);
            return xamlType;
        }

        public IXamlType GetXamlType(string fullName) => GetXamlType(typeof(XamlMetaDataProvider).Assembly.GetType(fullName ?? ""));

        public XmlnsDefinition[] GetXmlnsDefinitions() => new XmlnsDefinition[0];
    }
}
