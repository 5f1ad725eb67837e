// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges): its XAML metadata provider.
using System;
using System.Linq;
using Torrarex.Win10.DailyChallenges.View;
using Torrarex.Win10.DailyChallenges.ViewModel;
using Torrarex.Win10.Xaml.Toolkit;
using Windows.UI.Xaml.Markup;

namespace Torrarex.Win10.DailyChallenges.Torrarex_Win10_DailyChallenges_XamlTypeInfo
{
    /// <summary>
    /// Answers for the library's types the app's XAML and type info name; other types get null.
    /// </summary>
    public sealed class XamlMetaDataProvider : IXamlMetadataProvider
    {
        private static readonly Type[] Types =
        {
            typeof(DcLobbyUserControl), typeof(DcColors), typeof(DcLobbyControlViewModel), typeof(FallCoinViewModel)
        };

        public IXamlType GetXamlType(Type type) => Types.Contains(type) ? ReflectionXamlType.Get(type) : null;

        public IXamlType GetXamlType(string fullName) =>
            Types.Where(t => t.FullName == fullName).Select(GetXamlType).FirstOrDefault();

        public XmlnsDefinition[] GetXmlnsDefinitions() => new XmlnsDefinition[0];
    }
}
