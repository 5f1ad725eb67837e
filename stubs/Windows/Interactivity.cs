// UWP platform stand-in: Microsoft.Xaml.Interactivity and Microsoft.Xaml.Interactions.Core (behaviours attached in XAML:
// an event of the element runs its actions, such as invoking a command).
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Xaml.Interactivity;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Markup;

namespace Microsoft.Xaml.Interactivity
{
    public interface IBehavior
    {
        DependencyObject AssociatedObject { get; }
        void Attach(DependencyObject associatedObject);
        void Detach();
    }

    public interface IAction
    {
        object Execute(object sender, object parameter);
    }

    /// <summary>
    /// A plain list here; the library's ActionCollection and BehaviorCollection derive from
    /// DependencyObjectCollection.
    /// </summary>
    public sealed class ActionCollection : List<DependencyObject>
    {
    }

    public sealed class BehaviorCollection : List<DependencyObject>
    {
    }

    public static class Interaction
    {
        public static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("Behaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
                SetBehaviors(obj, behaviors = new BehaviorCollection());
            return behaviors;
        }

        /// <summary>
        /// Attaches each behaviour of the collection to the element.
        /// </summary>
        public static void SetBehaviors(DependencyObject obj, BehaviorCollection value)
        {
            // Here behaviours are attached only when the element raises Loaded, and are never
            // detached. The library attaches them as soon as the collection is set, and for a
            // FrameworkElement it also attaches them again on Loaded and detaches them on
            // Unloaded.
            obj.SetValue(BehaviorsProperty, value);
            (obj as FrameworkElement).Loaded += (sender, e) =>
            {
                foreach (var behavior in value)
                    (behavior as IBehavior)?.Attach(obj);
            };
        }
    }
}

namespace Microsoft.Xaml.Interactions.Core
{
    /// <summary>
    /// Runs its actions when the named event of its source (the element it is attached to) is raised.
    /// </summary>
    [ContentProperty(Name = "Actions")]
    public sealed class EventTriggerBehavior : DependencyObject, IBehavior
    {
        private Delegate _handler;

        public ActionCollection Actions { get; } = new ActionCollection();
        public string EventName { get; set; } = "Loaded";
        public object SourceObject { get; set; }
        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = associatedObject;
            var source = SourceObject ?? associatedObject;
            var eventInfo = source.GetType().GetEvent(EventName);
            var invoke = eventInfo.EventHandlerType.GetMethod("Invoke");
            var parameters = Array.ConvertAll(invoke.GetParameters(), p => System.Linq.Expressions.Expression.Parameter(p.ParameterType));
            var run = System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Constant(this),
                typeof(EventTriggerBehavior).GetMethod(nameof(Run), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                System.Linq.Expressions.Expression.Convert(parameters[0], typeof(object)), System.Linq.Expressions.Expression.Convert(parameters[1], typeof(object)));
            _handler = System.Linq.Expressions.Expression.Lambda(eventInfo.EventHandlerType, run, parameters).Compile();
            eventInfo.AddEventHandler(source, _handler);
        }

        public void Detach()
        {
            var source = SourceObject ?? AssociatedObject;
            source?.GetType().GetEvent(EventName)?.RemoveEventHandler(source, _handler);
            AssociatedObject = null;
        }

        private void Run(object sender, object args)
        {
            foreach (var action in Actions)
                (action as IAction)?.Execute(sender, args);
        }
    }

    public sealed class InvokeCommandAction : DependencyObject, IAction
    {
        public ICommand Command { get; set; }
        public object CommandParameter { get; set; }
        public IValueConverter InputConverter { get; set; }
        public object InputConverterParameter { get; set; }
        public string InputConverterLanguage { get; set; }

        public object Execute(object sender, object parameter)
        {
            var value = CommandParameter ?? (InputConverter != null
                ? InputConverter.Convert(parameter, typeof(object), InputConverterParameter, InputConverterLanguage)
                : parameter);
            if (Command?.CanExecute(value) != true)
                return false;
            Command.Execute(value);
            return true;
        }
    }
}
