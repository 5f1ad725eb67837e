/*
 * Code-behind for a header control. It follows the current ApplicationView and window: entering
 * full screen hides the fullscreen element and shifts the title text, and title-bar or size
 * changes reset the buttons' margin. A tap on the fullscreen element asks the view to go full
 * screen, which fires VisibleBoundsChanged and updates the layout. ToColor turns hex or
 * decimal-list text into a Color. The image button gives the title a random opaque colour.
 */
using Torrarex.Win10.Xaml.Toolkit;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Navigation;

// The User Control item template is documented at http://go.microsoft.com/fwlink/?LinkId=234236

namespace Torrarex.Solitaire.View.Controls
{
    public sealed partial class SampleHeader
    {
         /// <summary>
         /// One generator is made in the constructor and reused by every ImageButton_Click.
         /// </summary>
         Random random;

        public SampleHeader()
        {
            InitializeComponent();
            random = new Random();
            // All three subscriptions go to the view and window current at construction time.
            ApplicationView.GetForCurrentView().VisibleBoundsChanged += SampleHeader_VisibleBoundsChanged;
            ApplicationView.GetForCurrentView().TitleBar.IsVisibleChanged += TitleBar_IsVisibleChanged;
            Window.Current.SizeChanged += Current_SizeChanged;
        }

        private void SampleHeader_VisibleBoundsChanged(ApplicationView sender, object args)
        {
            // In both branches left plus right margin is 140 (233-93 and 202-62), so the text
            // moves 31 units right in full screen and keeps its combined horizontal margin.
            if (ApplicationView.GetForCurrentView().IsFullScreenMode)
            {
                fullscreen.Visibility = Visibility.Collapsed;
                textBlock.Margin = new Thickness(233,0,-93,9);
            }
            else
            {
                fullscreen.Visibility = Visibility.Visible;
                textBlock.Margin = new Thickness(202, 0, -62, 9);
            }
        }

        private void TitleBar_IsVisibleChanged(ApplicationViewTitleBar sender, object args)
        {
            UpdateView();
        }

        private void Current_SizeChanged(object sender, Windows.UI.Core.WindowSizeChangedEventArgs e)
        {
            UpdateView();
        }

        /// <summary>
        /// Called on title-bar visibility and window size changes; it always sets the buttons'
        /// right margin to zero.
        /// </summary>
        public void UpdateView()
        {
          int padding =0;
           buttons.Margin = new Thickness(0, 0, padding, 0);
        }

        /// <summary>
        /// Accepts "#AARRGGBB", "#RRGGBB" (the # is optional), or three or four decimal bytes
        /// separated by commas or spaces. Null or any other form returns Colors.Red. Digits that
        /// byte.Parse rejects throw.
        /// </summary>
        public Color ToColor(String value)
        {
	        var predefinedColor = new Dictionary<string,Color>();
            if (value != null)
            {
                var nameValue = value.ToLower();
                if (predefinedColor.ContainsKey(nameValue))
                {
                    return predefinedColor[nameValue];
                }
                if (value.Length > 0 && value[0] == '#')
                {
                    value = value.Remove(0, 1);
                }
                int cl = value.Length;
                if (cl == 6 || cl == 8)
                {
                    // Example: "#80FF0000" loses its "#", has length 8, and gives A=0x80=128,
                    // R=255, G=0, B=0.
                    if (cl == 8)
                        return Color.FromArgb(byte.Parse(value.Substring(0, 2), NumberStyles.HexNumber),
                                              byte.Parse(value.Substring(2, 2), NumberStyles.HexNumber),
                                              byte.Parse(value.Substring(4, 2), NumberStyles.HexNumber),
                                              byte.Parse(value.Substring(6, 2), NumberStyles.HexNumber));


                    if (cl == 6)
                    {
                        // Six hex digits have no alpha, so they are fully opaque: "00FF00" gives
                        // (255, 0, 255, 0).
                        return Color.FromArgb(255, byte.Parse(value.Substring(0, 2), NumberStyles.HexNumber),
                                              byte.Parse(value.Substring(2, 2), NumberStyles.HexNumber),
                                              byte.Parse(value.Substring(4, 2), NumberStyles.HexNumber));
                    }
                }

                // RemoveEmptyEntries lets "255, 0, 0" split into three values even though it has
                // both commas and spaces; these values are decimal, not hex.
                var values = value.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (values != null)
                {
                    if (values.Length == 4)
                    {
                        return Color.FromArgb(byte.Parse(values[0]), byte.Parse(values[1]), byte.Parse(values[2]), byte.Parse(values[3]));
                    }
                    else if (values.Length == 3)
                    {
                        return Color.FromArgb(255, byte.Parse(values[0]), byte.Parse(values[1]), byte.Parse(values[2]));
                    }
                }
            }

            return Colors.Red;
        }

        private void fullscreen_PointerReleased(object sender, PointerRoutedEventArgs e)
        {
            // If this succeeds, VisibleBoundsChanged fires and SampleHeader_VisibleBoundsChanged
            // hides the fullscreen element.
            ApplicationView.GetForCurrentView().TryEnterFullScreenMode();

        }

        private void ImageButton_Click(object sender, RoutedEventArgs e)
        {
            // Random.Next(255) returns 0 to 254, so each channel stays below 255, and alpha is
            // fixed at 255.
            TitleText.Foreground = new SolidColorBrush(Color.FromArgb(255, (byte)random.Next(255), (byte)random.Next(255), (byte)random.Next(255)));
        }
    }
}
