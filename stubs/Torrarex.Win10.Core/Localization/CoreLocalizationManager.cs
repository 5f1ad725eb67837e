// Replacement of the maker's core library (Torrarex.Win10.Core.Localization): the library's own named strings.
namespace Torrarex.Win10.Core.Localization
{
    public class CoreLocalizationManager : LocalizationManagerBase
    {
        public static CoreLocalizationManager Instance { get; } = new CoreLocalizationManager();

        /// <summary>The Star Club's name (key "StarClubText").</summary>
        public string StarClubTitleText => GetLocalizedString("StarClubText");

        /// <summary>The "new" sticker text (key "NewText").</summary>
        public string NewText => GetLocalizedString("NewText");
    }
}
