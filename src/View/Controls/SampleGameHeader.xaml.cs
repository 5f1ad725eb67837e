/*
 * Header bar control for the sample game page. In its constructor it subscribes to visible-bounds,
 * title-bar visibility and window-size changes. A bounds change shows or hides the fullscreen
 * element and shifts the title text's margin, while the other two reset the buttons panel's right
 * margin through UpdateView. Tapping the fullscreen element asks the view to enter full screen,
 * and clicking the image button gives the title text a random colour. ToColor turns a hex string
 * or a comma- or space-separated decimal string into a Color, falling back to red.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;

// The User Control item template is documented at http://go.microsoft.com/fwlink/?LinkID=390556

namespace Torrarex.Solitaire.View.Controls
{
    public sealed partial class SampleGameHeader : UserControl
    {
        #region Private Fields
        /// <summary>
        /// One generator is kept for the control's lifetime, so repeated clicks draw from the same
        /// sequence.
        /// </summary>
        private Random random;
        #endregion Private Fields

        public SampleGameHeader()
        {
            InitializeComponent();
            random = new Random();
            // The handlers are bound to the view and window that are current at construction, so
            // the control must be created on that view's UI thread.
            ApplicationView.GetForCurrentView().VisibleBoundsChanged += SampleHeader_VisibleBoundsChanged;
            ApplicationView.GetForCurrentView().TitleBar.IsVisibleChanged += TitleBar_IsVisibleChanged;
            Window.Current.SizeChanged += Current_SizeChanged;
        }

        #region EventHandlers

        /// <summary>
        /// when the view changes we need to update our margin bits
        /// </summary>
        /// <param name="sender">who sent the message</param>
        /// <param name="args">any args</param>
        private void SampleHeader_VisibleBoundsChanged(
            ApplicationView sender,
            object args)
        {
            // In full screen the fullscreen element is hidden and the text margins go from 202 and
            // -62 to 233 and -93, shifting the text 31 units right while keeping its width.
            if (ApplicationView.GetForCurrentView().IsFullScreenMode)
            {
                this.fullscreen.Visibility = Visibility.Collapsed;
                this.textBlock.Margin = new Thickness(233, 0, -93, 9);
            }
            else
            {
                this.fullscreen.Visibility = Visibility.Visible;
                this.textBlock.Margin = new Thickness(202, 0, -62, 9);
            }
        }

        private void TitleBar_IsVisibleChanged(ApplicationViewTitleBar sender, object args)
        {
            this.UpdateView();
        }

        private void Current_SizeChanged(object sender, WindowSizeChangedEventArgs e)
        {
            this.UpdateView();
        }

        #endregion EventHandlers

        #region Public methods

        public void UpdateView()
        {
            
            // The right margin is fixed at 0, so each title bar or window size change resets the
            // buttons panel to no right margin.
            int rightMargin = 0;
            {
                this.buttons.Margin = new Thickness(0, 0, rightMargin, 0);
            }
        }

        public Color ToColor(string value)
        {
            Dictionary<string, Color> colorMap = new Dictionary<string, Color>();
            // A null string gives red at once, before any parsing.
            if (value == null)
                return Colors.Red;

            var normalValue = value.ToLower();
            if (colorMap.ContainsKey(normalValue))
                return colorMap[normalValue];

            // A leading # is dropped, so "#FF0000" and "FF0000" are read the same way.
            if (value.Length > 0 && value[0] == '#')
                value = value.Remove(0, 1);

            var valueLength = value.Length;

            // Length alone chooses the form: 8 hex digits are AARRGGBB, and 6 are RRGGBB with full
            // alpha. For example, "80FF0000" gives alpha 128, red 255, green 0 and blue 0.
            if (valueLength == 6 || valueLength == 8)
            {
                // Argb, Rgb
                if (valueLength == 8)
                {
                    // A non-hex digit makes byte.Parse throw FormatException rather than fall back
                    // to red.
                    return Color.FromArgb(
                  byte.Parse(value.Substring(0, 2), NumberStyles.HexNumber),
                  byte.Parse(value.Substring(2, 2), NumberStyles.HexNumber),
                  byte.Parse(value.Substring(4, 2), NumberStyles.HexNumber),
                  byte.Parse(value.Substring(6, 2), NumberStyles.HexNumber));
                }
                if (valueLength == 6)
                {
                    return Color.FromArgb(
                  byte.MaxValue, // alpha
                  byte.Parse(value.Substring(0, 2), NumberStyles.HexNumber),
                  byte.Parse(value.Substring(2, 2), NumberStyles.HexNumber),
                  byte.Parse(value.Substring(4, 2), NumberStyles.HexNumber));
                }
            }

            // Decimal values 255,255,255,100(ARGB) or 255,255,255(RGB)
            var colors = value.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (colors != null)
            {
                // Four parts are read as A,R,G,B and three as R,G,B with alpha 255, so "255,0,0"
                // gives opaque red. A part outside 0 to 255 makes byte.Parse throw
                // OverflowException.
                if (colors.Length == 4)
                {
                    return Color.FromArgb(
                        byte.Parse(colors[0]),
                        byte.Parse(colors[1]),
                        byte.Parse(colors[2]),
                        byte.Parse(colors[3]));
                }

                if (colors.Length == 3)
                {
                    return Color.FromArgb(
                        byte.MaxValue, // alpha
                        byte.Parse(colors[0]),
                        byte.Parse(colors[1]),
                        byte.Parse(colors[2]));
                }
            }

            // Any other part count, including an empty string that splits into no parts, ends here
            // with red.
            return Colors.Red;
        }

        private void fullscreen_PointerReleased(object sender, PointerRoutedEventArgs e)
        {
            // The request can be declined, in which case this handler changes nothing.
            ApplicationView.GetForCurrentView().TryEnterFullScreenMode();
        }
        #endregion Public methods

        #region Private methods
        private void ImageButton_Click(object sender, RoutedEventArgs e)
        {
            // Random.Next(255) returns 0 to 254, so each colour channel stays below 255, while
            // alpha is fixed at fully opaque.
            TitleText.Foreground = new SolidColorBrush(Color.FromArgb(255, (byte)random.Next(255), (byte)random.Next(255), (byte)random.Next(255)));
        }
        #endregion Private methods
    }
}
