// UWP platform stand-in: the target of a visual state's setter, which the main page's layouts use.
using System.Reflection;
using Windows.UI.Xaml.Markup;

namespace Windows.UI.Xaml
{
    /// <summary>
    /// A named element's property ("Name.Property"), found under the control whose visual state sets it.
    /// </summary>
    public sealed class TargetPropertyPath
    {
        private readonly string _name;
        private readonly string _property;

        public TargetPropertyPath(string path)
        {
            _name = path.Substring(0, path.IndexOf('.'));
            _property = path.Substring(path.IndexOf('.') + 1);
        }

        /// <summary>
        /// Sets the property of the element named under the control; gives the value it had.
        /// </summary>
        internal object SetValue(FrameworkElement control, object value)
        {
            var element = control?.FindName(_name);
            var property = element?.GetType().GetProperty(_property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            if (property == null)
                return null;
            var old = property.GetValue(element);
            property.SetValue(element, XamlLoader.Convert(value, property.PropertyType));
            return old;
        }
    }
}
