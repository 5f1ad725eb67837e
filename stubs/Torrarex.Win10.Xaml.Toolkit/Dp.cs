// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit): registers the toolkit's dependency properties.
using System;
using Windows.UI.Xaml;

namespace Torrarex.Win10.Xaml.Toolkit
{
    /// <summary>
    /// Registers a dependency property owned by TOwner; a value type's default is its zero value unless given.
    /// </summary>
    internal static class Dp
    {
        public static DependencyProperty Register<TOwner>(string name, Type type, object defaultValue = null, PropertyChangedCallback changed = null) =>
            DependencyProperty.Register(name, type, typeof(TOwner),
                new PropertyMetadata(defaultValue ?? (type.IsValueType ? Activator.CreateInstance(type) : null), changed));
    }
}
