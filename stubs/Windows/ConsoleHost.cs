// UWP platform stand-in: the window on a console. It prints the visible element tree and takes the user's input lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Windows.System;
using Windows.UI.Core;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;

namespace Windows.UI.Xaml
{
    /// <summary>
    /// Input lines: tap NAME-OR-TEXT, key VIRTUALKEY, text NAME VALUE, select NAME-OR-ITEM INDEX, size WIDTH HEIGHT, back,
    /// quit; any other line goes to BoardInput (the game board).
    /// </summary>
    public static class ConsoleHost
    {
        /// <summary>
        /// Takes the input lines the window does not know; true when the line was understood.
        /// </summary>
        public static Func<string, bool> BoardInput { get; set; }

        private static UIElement _focused;

        /// <summary>
        /// Prints the window after the start and after each input line read, until quit or the end of the input.
        /// </summary>
        internal static void Run(TextReader input, TextWriter output)
        {
            var dispatcher = Window.Current.Dispatcher;
            var lines = new Queue<string>();
            var reader = new Thread(() =>
            {
                string line;
                do
                {
                    line = input.ReadLine();
                    lock (lines)
                        lines.Enqueue(line);
                    dispatcher.Enqueue(() => { });
                }
                while (line != null);
            }) { IsBackground = true };
            Settle(output);
            output.Write(Print());
            reader.Start();
            while (true)
            {
                bool waiting;
                lock (lines)
                    waiting = lines.Count == 0;
                if (waiting)
                    dispatcher.WaitForWork(Timeout.InfiniteTimeSpan);
                RunPending(output);
                string next = null;
                var has = false;
                lock (lines)
                {
                    if (lines.Count > 0)
                    {
                        next = lines.Dequeue();
                        has = true;
                    }
                }
                if (!has)
                    continue;
                if (next == null || next.Trim() == "quit")
                    return;
                output.WriteLine("> " + next);
                try
                {
                    Handle(next);
                    Settle(output);
                }
                catch (Exception ex)
                {
                    output.WriteLine("error: " + ex.Message);
                }
                output.Write(Print());
            }
        }

        /// <summary>
        /// Runs the work the input caused until the window has been quiet for a quarter of a second (three seconds at
        /// most), so that what is printed is what the input led to.
        /// </summary>
        private static void Settle(TextWriter output)
        {
            var dispatcher = Window.Current.Dispatcher;
            var until = DateTime.UtcNow.AddSeconds(3);
            do
            {
                RunPending(output);
            }
            while (dispatcher.WaitForWork(TimeSpan.FromMilliseconds(250)) && DateTime.UtcNow < until);
        }

        private static void RunPending(TextWriter output)
        {
            var dispatcher = Window.Current.Dispatcher;
            while (true)
            {
                try
                {
                    if (!dispatcher.RunOne())
                        return;
                }
                catch (Exception ex)
                {
                    output.WriteLine("error: " + ex);
                }
            }
        }

        /// <summary>
        /// Takes one input line as the user's and runs the work it causes; false for quit.
        /// </summary>
        public static bool HandleLine(string line)
        {
            if (line.Trim() == "quit")
                return false;
            Handle(line);
            Window.Current.Dispatcher.ProcessEvents(CoreProcessEventsOption.ProcessAllIfPresent);
            return true;
        }

        private static void Handle(string line)
        {
            var parts = line.Trim().Split(new[] { ' ' }, 2);
            var command = parts[0];
            var argument = parts.Length > 1 ? parts[1].Trim() : "";
            switch (command)
            {
                case "tap":
                    var tapped = Find(argument) ?? throw new ArgumentException("nothing to tap: " + argument);
                    var root = Uncovered(tapped, argument);
                    if ((root as Popup)?.Flyout == null)
                        FlyoutBase.CloseAll(); // a tap outside an open flyout dismisses it (light dismiss)
                    _focused = tapped;
                    tapped.RaiseTap();
                    break;
                case "key":
                    var key = (VirtualKey)Enum.Parse(typeof(VirtualKey), argument, true);
                    if (!Window.Current.CoreWindow.RaiseKey(key))
                        (_focused != null && _focused.IsLive ? _focused : Window.Current.Content)?.RaiseKey(key);
                    break;
                case "text":
                    var nameAndValue = argument.Split(new[] { ' ' }, 2);
                    var box = Find(nameAndValue[0]) as TextBox ?? throw new ArgumentException("no text box " + nameAndValue[0]);
                    Uncovered(box, argument);
                    _focused = box;
                    box.Text = nameAndValue.Length > 1 ? nameAndValue[1] : "";
                    box.RaiseFocus(false);
                    break;
                case "select":
                    var nameAndIndex = argument.LastIndexOf(' ');
                    var listed = Find(argument.Substring(0, nameAndIndex));
                    while (listed != null && !(listed is Selector))
                        listed = listed.VisualParent;
                    var selector = listed as Selector ?? throw new ArgumentException("no list " + argument.Substring(0, nameAndIndex));
                    Uncovered(selector, argument);
                    selector.SelectedIndex = int.Parse(argument.Substring(nameAndIndex + 1));
                    break;
                case "size":
                    var size = argument.Split(' ');
                    Window.Current.Resize(double.Parse(size[0]), double.Parse(size[1]));
                    break;
                case "back":
                    if (!SystemNavigationManager.GetForCurrentView().RaiseBackRequested())
                        Window.Current.CoreWindow.RaiseKey(VirtualKey.Back);
                    break;
                default:
                    if (BoardInput?.Invoke(line.Trim()) != true)
                        throw new ArgumentException("unknown input: " + line.Trim());
                    break;
            }
        }

        /// <summary>
        /// The root of the element the user acts on; while a modal popup is open, nothing outside it can be reached.
        /// </summary>
        private static UIElement Uncovered(UIElement element, string argument)
        {
            var root = element;
            while (root.VisualParent != null)
                root = root.VisualParent;
            var modal = Popup.OpenPopups.LastOrDefault(p => p.Flyout == null && !p.IsLightDismissEnabled);
            if (modal != null && root != modal)
                throw new ArgumentException("a popup covers " + argument);
            return root;
        }

        /// <summary>
        /// The first visible element, popups first, whose name or text is the one given.
        /// </summary>
        public static UIElement Find(string nameOrText)
        {
            foreach (var root in Roots())
            {
                var visible = Visible(root).ToList();
                var found = visible.FirstOrDefault(e => (e as FrameworkElement)?.Name == nameOrText)
                            ?? visible.LastOrDefault(e => e.DisplayText == nameOrText);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// The window as the user sees it: each visible element with its type, name and text, open popups last.
        /// </summary>
        public static string Print()
        {
            var text = new StringBuilder();
            foreach (var root in Roots().Reverse())
            {
                if (root is Popup)
                    text.AppendLine("Popup");
                Print(root, root is Popup ? 1 : 0, text);
            }
            return text.ToString();
        }

        /// <summary>
        /// The open popups, topmost first, then the window's content; nothing is shown before the window is activated.
        /// </summary>
        private static IEnumerable<UIElement> Roots()
        {
            if (!Window.Current.Visible)
                return Enumerable.Empty<UIElement>();
            var popups = Popup.OpenPopups.Cast<UIElement>().Reverse().ToList();
            return Window.Current.Content == null ? popups : popups.Concat(new[] { Window.Current.Content });
        }

        private static IEnumerable<UIElement> Visible(UIElement element)
        {
            if (element.Visibility == Visibility.Collapsed)
                yield break;
            yield return element;
            foreach (var child in element.VisualChildren)
            {
                foreach (var descendant in Visible(child))
                    yield return descendant;
            }
        }

        private static void Print(UIElement element, int depth, StringBuilder text)
        {
            if (element.Visibility == Visibility.Collapsed)
                return;
            text.Append(' ', depth * 2).Append(element.GetType().Name);
            var name = (element as FrameworkElement)?.Name;
            if (!string.IsNullOrEmpty(name))
                text.Append(" #").Append(name);
            if (!string.IsNullOrEmpty(element.DisplayText))
                text.Append(" \"").Append(element.DisplayText).Append('"');
            text.AppendLine();
            foreach (var child in element.VisualChildren)
                Print(child, depth + 1, text);
        }
    }
}
