// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Converters): the parallax offset converter.
using System;
using System.Globalization;
using Windows.UI.Xaml.Data;

namespace Torrarex.Win10.Xaml.Toolkit.Converters
{
    /// <summary>
    /// Turns a scroll offset into a background's offset: the offset times the factor given as the parameter (1 when
    /// none is given).
    /// </summary>
    public class ParallaxConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) =>
            System.Convert.ToDouble(value ?? 0.0, CultureInfo.InvariantCulture) * Factor(parameter);

        public object ConvertBack(object value, Type targetType, object parameter, string language) =>
            System.Convert.ToDouble(value ?? 0.0, CultureInfo.InvariantCulture) / Factor(parameter);

        private static double Factor(object parameter) =>
            parameter == null ? 1 : System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
    }
}
