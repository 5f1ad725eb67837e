/*
 * Shows or collapses a panel's optional elements as its width changes, and controls keyboard Tab
 * navigation across the control's visual tree. On a resize, the width change picks a direction,
 * and one of two greedy loops then reveals or collapses elements one at a time in priority order
 * from Header.GetVisiblePriority. For keyboard input, Tab and arrow presses either lock tab stops
 * across this control and any registered external controls, or restore them and move focus. The
 * controls that were locked are kept in _tabStoppedControls so that a restore later re-enables
 * exactly those.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torrarex.GameEngine.Core.EngineManagers.Gui;
using Torrarex.InputSystem.Events;
using Torrarex.Win10.Core.Threading;
using Torrarex.Win10.Core.Utils;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Windows.System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;

namespace Torrarex.Solitaire.View.Controls
{
    public class BaseGamePlayUi : UserControl
    {
        protected const double DeltaWidth = 0;
        /// <summary>
        /// Holds each control whose IsTabStop was true when LockTabStop cleared it.
        /// RestoreTabStopValues turns these back on and empties the list.
        /// </summary>
        private List<Control> _tabStoppedControls; 
        /// <summary>
        /// Controls outside this control's own visual tree that DisableXamlUiNavigation also locks.
        /// </summary>
        private List<Control> _externalNavigatableControls;

        /// <summary>
        /// Set by a Shift press and cleared by a Shift release, so that Tab moves focus backwards
        /// while Shift is held.
        /// </summary>
        private bool _shiftDown;

        /// <summary>
        /// Unknown covers an unchanged width, which ResizePanelContent treats as a no-op.
        /// </summary>
        protected enum ResizeDirection
        {
            Unknown,
            Grow,
            Shrink
        }

        protected ResizeDirection GetHorizontalResizeDirection(SizeChangedEventArgs e)
        {
            if (e.NewSize.Width > e.PreviousSize.Width)
                return ResizeDirection.Grow;
            if (e.NewSize.Width < e.PreviousSize.Width)
                return ResizeDirection.Shrink;
            return ResizeDirection.Unknown;
        }

        /// <summary>
        /// Returns true only when at least one element's visibility changed.
        /// </summary>
        protected bool ResizePanelContent(Panel container, ICollection<UIElement> elements, ResizeDirection direction)
        {
            switch (direction)
            {
                case ResizeDirection.Grow:
                    return ShowHiddenElements(container, elements);
                case ResizeDirection.Shrink:
                    return HideVisibleElements(container, elements);
            }
            return false;
        }

        /// <summary>
        /// Reveals hidden elements with the lowest priority first while they still fit, and never
        /// considers elements with a negative priority.
        /// </summary>
        protected virtual bool ShowHiddenElements(Panel container, ICollection<UIElement> elements)
        {
            var containerWidth = container.ActualWidth;
            // Every visible child counts at full width here, including unnamed ones.
            // HideVisibleElements, by contrast, counts unnamed ones as zero.
            var containerChildrenWidth = container.Children.Where(child => (child.Visibility == Visibility.Visible)).Sum(child => GetElementWidth(child));
            double availableSpace = containerWidth - containerChildrenWidth;
            bool result = false;

            // Each pass makes the chosen element Visible, which drops it from the candidates, so
            // the loop ends when no hidden candidate is left or one does not fit.
            while (true)
            {
                UIElement nextElement = null;
                foreach (var visibleElement in elements)
                {
                    var visiblePriority = Header.GetVisiblePriority(visibleElement);
                    if (visiblePriority >= 0)
                    {
                        if (visibleElement.Visibility != Visibility.Visible)
                        {
                            if (nextElement == null || visiblePriority < Header.GetVisiblePriority(nextElement))
                            {
                                nextElement = visibleElement;
                            }
                        }
                    }
                }
                if (nextElement == null)
                {
                    break;
                }
                // An unnamed FrameworkElement counts as zero width, so it can always be revealed.
                double neededWidth =
                  nextElement is FrameworkElement && string.IsNullOrEmpty(((FrameworkElement)nextElement).Name)
                    ? 0
                    : GetElementWidth(nextElement);
                availableSpace -= neededWidth;
                // Example: a container 300 wide with 200 of visible children leaves 100. A 60-wide
                // element leaves 40 and is shown. A 50-wide element then leaves -10, so the loop
                // stops without trying the remaining lower-priority elements.
                if (availableSpace < 1)
                    break;
                nextElement.Visibility = Visibility.Visible;
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Collapses elements with the highest priority first until at least one unit of free width
        /// exists.
        /// </summary>
        protected virtual bool HideVisibleElements(Panel panel, ICollection<UIElement> elements)
        {
            var containerWidth = panel.ActualWidth;
            var containerChildrenWidth =
                panel.Children.Where(child => child.Visibility == Visibility.Visible)
                    .Sum(
                        child =>
                            child is FrameworkElement && string.IsNullOrEmpty(((FrameworkElement) child).Name)
                                ? 0
                                : GetElementWidth(child));
            bool result = false;

            while (true)
            {
                // Example: a container 300 wide with 320 of children has no room. Collapsing a
                // 40-wide element leaves 280, which frees 20, so the loop stops.
                if (containerWidth - containerChildrenWidth >= 1)
                    break;
                UIElement nextElement = null;
                foreach (var showElement in elements)
                {
                    var visiblePriority = Header.GetVisiblePriority(showElement);
                    if (visiblePriority >= 0)
                    {
                        // Any element not already Collapsed is a candidate, so each pass removes
                        // one element and the loop ends.
                        if (Visibility.Collapsed != showElement.Visibility)
                        {
                            if (nextElement == null || visiblePriority > Header.GetVisiblePriority(nextElement))
                            {
                                nextElement = showElement;
                            }
                        }
                    }
                }
                if (nextElement == null)
                    break;
                containerChildrenWidth -=
                  nextElement is FrameworkElement && string.IsNullOrEmpty(((FrameworkElement)nextElement).Name)
                    ? 0
                    : GetElementWidth(nextElement);
                nextElement.Visibility = Visibility.Collapsed;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Includes the horizontal margins for framework elements, because margins take up panel
        /// space too. Other elements fall back to RenderSize.
        /// </summary>
        protected static double GetElementWidth(UIElement element)
        {
            if (element is FrameworkElement)
            {
                var frameworkElement = (FrameworkElement)element;
                return frameworkElement.Margin.Left +
                  frameworkElement.ActualWidth +
                  frameworkElement.Margin.Right;
            }
            return element.RenderSize.Width;
        }

        private void PressKey(object sender, KeyboardEvent keyboardEvent)
        {
            var key = keyboardEvent.Key;

            if (key.Equals(VirtualKey.Shift))
                _shiftDown = true;

            if (key.Equals(VirtualKey.Tab) || 
              key.Equals(VirtualKey.Left) || 
              key.Equals(VirtualKey.Right) || 
              key.Equals(VirtualKey.Up) || 
              key.Equals(VirtualKey.Down))
            {
              // When XAML navigation is not allowed, these keys clear focus and lock all tab stops
              // instead of moving focus.
              if (!NavigationController.AllowXamlNavigation)
              {
                KeyboardNavigationHelper.ClearXamlFocus();
                // Tab-stop changes and focus moves are run through UITask.Run.
                UITask.Run(() => DisableXamlUiNavigation());
                return;
              }

                // With navigation allowed, arrow keys do nothing here. Tab restores the tab stops
                // before asking FocusManager to move focus.
                if (key.Equals(VirtualKey.Tab))
                {
                    UITask.Run(() =>
                      {
                          EnableXamlUiNavigation();
                          if (_shiftDown)
                              FocusManager.TryMoveFocus(FocusNavigationDirection.Previous);
                          else
                              FocusManager.TryMoveFocus(FocusNavigationDirection.Next);
                      });
                }
            }
        }

        private void DisableXamlUiNavigation()
        {
            LockTabStop(this);

            foreach (var control in _externalNavigatableControls)
            {
                LockTabStop(control);
            }
        }

        private void EnableXamlUiNavigation()
        {
            RestoreTabStopValues();
        }

        private void ReleaseKey(object sender, KeyboardEvent keyboardEvent)
        {
            var key = keyboardEvent.Key;

            if (key == VirtualKey.Shift)
                _shiftDown = false;
        }

        /// <summary>
        /// Walks the list from the end so that RemoveAt does not shift the entries still to be
        /// visited. The list is empty afterwards.
        /// </summary>
        private void RestoreTabStopValues()
        {
            int count = _tabStoppedControls.Count;
            while (--count > -1)
            {
                _tabStoppedControls[count].IsTabStop = true;
                _tabStoppedControls.RemoveAt(count);
            }
        }

        /// <summary>
        /// Recurses depth-first through the visual tree, visiting children in reverse index order.
        /// </summary>
        private void LockTabStop(DependencyObject root)
        {
            int count = VisualTreeHelper.GetChildrenCount(root);
            while (--count > -1)
            {
                var element = VisualTreeHelper.GetChild(root, count);

                if (element is Control)
                {
                    // Only controls that are still tab stops are recorded. A second lock pass
                    // therefore adds no duplicates, and a restore does not enable controls that
                    // were never tab stops.
                    if ((element as Control).IsTabStop)
                        _tabStoppedControls.Add(element as Control);
                    (element as Control).IsTabStop = false;
                }

                LockTabStop(element);
            }
        }

        /// <summary>
        /// Registers a control whose subtree DisableXamlUiNavigation locks alongside this control's
        /// own tree.
        /// </summary>
        public void AddExternalControl(Control control)
        {
            _externalNavigatableControls.Add(control);
        }
    }
}
