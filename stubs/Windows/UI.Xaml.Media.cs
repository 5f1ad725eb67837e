// UWP platform stand-in: Windows.UI.Xaml.Media (brushes, images, transforms, the visual tree helper), .Media.Imaging,
// .Media.Animation (storyboards complete at once) and .Input (the pointer, tap and key event arguments).
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.UI.Xaml.Markup;

namespace Windows.UI.Xaml.Media
{
    public class Brush : DependencyObject
    {
        public double Opacity { get; set; } = 1;
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush()
        {
        }

        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        public override string ToString() => Color.ToString();
    }

    public class ImageSource : DependencyObject
    {
    }

    public class FontFamily
    {
        public FontFamily(string familyName)
        {
            Source = familyName;
        }

        public string Source { get; }
    }

    public enum Stretch
    {
        None,
        Fill,
        Uniform,
        UniformToFill
    }

    public class Transform : DependencyObject
    {
    }

    public sealed class ScaleTransform : Transform
    {
        public double ScaleX { get; set; } = 1;
        public double ScaleY { get; set; } = 1;
    }

    public sealed class TranslateTransform : Transform
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public sealed class CompositeTransform : Transform
    {
        public double ScaleX { get; set; } = 1;
        public double ScaleY { get; set; } = 1;
        public double TranslateX { get; set; }
    }

    public static class VisualTreeHelper
    {
        public static DependencyObject GetParent(DependencyObject reference) => (reference as UIElement)?.VisualParent;

        public static int GetChildrenCount(DependencyObject reference) => (reference as UIElement)?.VisualChildren.Count() ?? 0;

        public static DependencyObject GetChild(DependencyObject reference, int childIndex) =>
            ((UIElement)reference).VisualChildren.ElementAt(childIndex);
    }
}

namespace Windows.UI.Xaml.Media.Imaging
{
    public class BitmapSource : ImageSource
    {
    }

    public sealed class BitmapImage : BitmapSource
    {
        public BitmapImage()
        {
        }

        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }

        public override string ToString() => UriSource?.ToString();
    }
}

namespace Windows.UI.Xaml.Media.Animation
{
    public enum ClockState
    {
        Active,
        Filling,
        Stopped
    }

    public class Timeline : DependencyObject
    {
        public static readonly DependencyProperty TargetNameProperty =
            DependencyProperty.RegisterAttached("TargetName", typeof(string), typeof(Timeline), new PropertyMetadata(null));
        public static readonly DependencyProperty TargetPropertyProperty =
            DependencyProperty.RegisterAttached("TargetProperty", typeof(string), typeof(Timeline), new PropertyMetadata(null));

        public Duration Duration { get; set; }
        public string Name { get; set; }

        public event EventHandler<object> Completed;

        internal void RaiseCompleted() => Completed?.Invoke(this, null);
    }

    public sealed class DoubleAnimation : Timeline
    {
        public double? From { get; set; }
        public double? To { get; set; }
        public double? By { get; set; }
    }

    /// <summary>
    /// There is nothing to animate: a storyboard that begins is at its end at once, and Completed is raised on the UI
    /// thread.
    /// </summary>
    [ContentProperty(Name = "Children")]
    public sealed class Storyboard : Timeline
    {
        public IList<Timeline> Children { get; } = new List<Timeline>();
        public ClockState State { get; private set; } = ClockState.Stopped;

        public static void SetTargetName(Timeline element, string name) => element.SetValue(TargetNameProperty, name);
        public static void SetTargetProperty(Timeline element, string path) => element.SetValue(TargetPropertyProperty, path);

        public void Begin()
        {
            State = ClockState.Filling;
            Window.Current.Dispatcher.Enqueue(() =>
            {
                if (State != ClockState.Filling)
                    return;
                foreach (var child in Children)
                    child.RaiseCompleted();
                RaiseCompleted();
            });
        }

        /// <summary>
        /// Stop only sets the state, so a completion queued by Begin then sees the storyboard is
        /// not Filling and raises nothing; UWP's Stop also returns the animated properties to their
        /// values before the storyboard began.
        /// </summary>
        public void Stop() => State = ClockState.Stopped;

        /// <summary>
        /// Pause and Resume do nothing in this stub, and the state stays as it was, unlike UWP,
        /// which holds a running storyboard at its current time and later continues it from there.
        /// </summary>
        public void Pause()
        {
        }

        public void Resume()
        {
        }

        public ClockState GetCurrentState() => State;
    }
}

namespace Windows.UI.Xaml.Input
{
    public delegate void TappedEventHandler(object sender, TappedRoutedEventArgs e);

    public delegate void PointerEventHandler(object sender, PointerRoutedEventArgs e);

    public delegate void KeyEventHandler(object sender, KeyRoutedEventArgs e);

    public sealed class TappedRoutedEventArgs : RoutedEventArgs
    {
        public bool Handled { get; set; }
    }

    public sealed class PointerRoutedEventArgs : RoutedEventArgs
    {
        public bool Handled { get; set; }

        /// <summary>
        /// The pointer's place relative to the element: (0, 0) on the element or its descendants, (-1, -1) elsewhere.
        /// </summary>
        public Windows.UI.Input.PointerPoint GetCurrentPoint(UIElement relativeTo)
        {
            var inside = false;
            for (var element = OriginalSource as UIElement; element != null && !inside; element = element.VisualParent)
                inside = element == relativeTo;
            return new Windows.UI.Input.PointerPoint(inside ? new Point(0, 0) : new Point(-1, -1));
        }
    }

    public sealed class KeyRoutedEventArgs : RoutedEventArgs
    {
        public Windows.System.VirtualKey Key { get; internal set; }
        public bool Handled { get; set; }
    }
}
