// The app's own formatting helpers (Torrarex.Solitaire.Extensions), missing from the first commit.
using System;
using System.Globalization;

namespace Torrarex.Solitaire.Extensions
{
    /// <summary>
    /// Formatting of the figures shown on the end screen and the statistics page.
    /// </summary>
    public static class FormatExtensions
    {
        /// <summary>
        /// 1234567 -> "1,234,567".
        /// </summary>
        public static string FormatComma(this int value) => value.ToString("N0", CultureInfo.InvariantCulture);

        /// <summary>
        /// 65 -> "1:05"; 3723 -> "1:02:03".
        /// </summary>
        public static string FormatSecondsAsTimeString(this int seconds)
        {
            var time = TimeSpan.FromSeconds(seconds);
            return time.TotalHours >= 1
                ? string.Format(CultureInfo.InvariantCulture, "{0}:{1:mm\\:ss}", (int)time.TotalHours, time)
                : time.ToString("m\\:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 45 -> "45%".
        /// </summary>
        public static string AddPercentSign(this int value) => value.ToString(CultureInfo.InvariantCulture) + "%";

        /// <summary>
        /// Invokes the action when it is set.
        /// </summary>
        public static void SafeInvoke<T>(this Action<T> action, T argument) => action?.Invoke(argument);
    }
}
