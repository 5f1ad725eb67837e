// Replacement of the maker's core library (Torrarex.Win10.Core.Localization): strings read from the app's Resources.resw.
using System.Globalization;
using Windows.ApplicationModel.Resources;

namespace Torrarex.Win10.Core.Localization
{
    public abstract class LocalizationManagerBase
    {
        /// <summary>The text given for a key that has no string.</summary>
        public const string NoText = "NoText";

        /// <summary>The language of the strings: the app ships Strings/en-US only.</summary>
        private const string StringsLanguage = "en-US";

        /// <summary>Whether the language of the strings is written right to left.</summary>
        public static bool IsRightToLeft => CultureInfo.GetCultureInfo(StringsLanguage).TextInfo.IsRightToLeft;

        /// <summary>
        /// The string for a resource key ("A/Text" for the resw entry "A.Text"), or NoText when there is none.
        /// </summary>
        public virtual string GetLocalizedString(string key)
        {
            var text = ResourceLoader.GetForCurrentView().GetString(key);
            return string.IsNullOrEmpty(text) ? NoText : text;
        }
    }
}
