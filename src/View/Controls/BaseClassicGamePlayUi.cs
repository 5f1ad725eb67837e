/*
 * Switches the header's score Viewbox between natural size and uniform scaling so it fits beside
 * the other visible header children. DefineScoreViewboxWidth must run first: it measures the box
 * unscaled and stores its natural width plus margins, and UpdateElementsView compares that stored
 * width against the header width left over. ResizePanelContent runs first on each update, and the
 * stretch logic below it is skipped only when that call returns true and force is false.
 */
using System;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Torrarex.Solitaire.ViewModel.ClassicModeUi;
using Torrarex.Win10.Core.GamePlay.Enums;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Localization;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Animation;

namespace Torrarex.Solitaire.View.Controls
{
    public class BaseClassicGamePlayUi : BaseGamePlayUi
    {
        protected Grid _headerUI;
        protected Viewbox _scoreBox;
        protected double _scoreViewboxWidth;
        protected UIElement[] _elements;
        protected SizeChangedEventArgs _SizeEventArgs;

        /// <summary>
        /// Every size change re-checks in the shrinking direction with force set, so the score box
        /// stretch is re-evaluated even when ResizePanelContent returns true.
        /// </summary>
        private void OnElementSizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateElementsView(ResizeDirection.Shrink, true);
        }

        protected void DefineScoreViewboxWidth()
        {
            // Stretch is set to None before measuring so ActualWidth reflects the natural,
            // unscaled width rather than a previously scaled one.
            _scoreBox.Stretch = Stretch.None;
            _scoreBox.InvalidateMeasure();
            _scoreBox.UpdateLayout();
            // The cast truncates toward zero: an ActualWidth of 120.6 with margins of 4 and 4
            // gives 128.6, stored as 128.
            _scoreViewboxWidth = (int) (_scoreBox.ActualWidth + _scoreBox.Margin.Left + _scoreBox.Margin.Right);

            // Capping MaxWidth at the natural width means Uniform stretch can only scale the score
            // down, never enlarge it.
            _scoreBox.MaxWidth = _scoreViewboxWidth;
        }

        protected void UpdateElementsView(ResizeDirection direction, bool force)
        {
            if (ResizePanelContent(_headerUI, _elements, direction) && !force)
                return;

            switch (direction)
            {
                case ResizeDirection.Grow:
                    // Children with an empty Name count as zero width, and the score box itself is
                    // excluded, so only named visible siblings consume space.
                    double remainingWidth = _headerUI.Children.Where(child => child.Visibility == Visibility.Visible && child != _scoreBox)
                        .Sum(child => (child is FrameworkElement) && String.IsNullOrEmpty((child as FrameworkElement).Name) ? 0 : GetElementWidth(child));
                    // Scaling is only removed when the natural width fits strictly; an exact fit
                    // keeps the current Stretch.
                    if (_headerUI.ActualWidth - remainingWidth - _scoreViewboxWidth > 0)
                        _scoreBox.Stretch = Stretch.None;
                    break;
                case ResizeDirection.Shrink:

                    double visibleWidth = _headerUI.Children
                        .Where(child => child.Visibility == Visibility.Visible && child != _scoreBox)
                        .Sum(child => (child is FrameworkElement) && String.IsNullOrEmpty((child as FrameworkElement).Name) ? 0 : GetElementWidth(child));

                    // For example, a 400 wide header with 250 taken by siblings leaves 150, and a
                    // natural width of 180 exceeds it, so the score switches to Uniform scaling.
                    var avaliableWidth = _headerUI.ActualWidth - visibleWidth;
                    if (_scoreViewboxWidth > avaliableWidth)
                    {
                        _scoreBox.Stretch = Stretch.Uniform;
                    }
                    break;
            }
        }
    }
}
