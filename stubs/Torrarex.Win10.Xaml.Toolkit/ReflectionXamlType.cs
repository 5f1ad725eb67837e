// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit): a XAML type and member described by reflection.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Markup;

namespace Torrarex.Win10.Xaml.Toolkit
{
    /// <summary>
    /// A XAML type read from a CLR type by reflection: it creates instances, finds members (instance properties and
    /// attached Get/Set pairs) and adds items to collections and dictionaries.
    /// </summary>
    public sealed class ReflectionXamlType : IXamlType
    {
        private static readonly ConcurrentDictionary<Type, ReflectionXamlType> Types = new ConcurrentDictionary<Type, ReflectionXamlType>();

        private ReflectionXamlType(Type type)
        {
            UnderlyingType = type;
        }

        /// <summary>
        /// The XAML type of the given CLR type (one instance per type), or null for null.
        /// </summary>
        public static ReflectionXamlType Get(Type type) => type == null ? null : Types.GetOrAdd(type, t => new ReflectionXamlType(t));

        /// <summary>
        /// The XAML type of the type with this full name declared in the given assembly under the namespace prefix, or null.
        /// </summary>
        public static ReflectionXamlType Find(Assembly assembly, string namespacePrefix, string fullName)
        {
            var type = fullName == null ? null : assembly.GetType(fullName);
            return IsUnder(type, namespacePrefix) ? Get(type) : null;
        }

        /// <summary>
        /// True when the type is declared in the namespace or one of its sub-namespaces.
        /// </summary>
        public static bool IsUnder(Type type, string namespacePrefix) =>
            type?.Namespace != null && (type.Namespace == namespacePrefix || type.Namespace.StartsWith(namespacePrefix + "."));

        public Type UnderlyingType { get; }
        public string FullName => UnderlyingType.FullName;
        public IXamlType BaseType => Get(UnderlyingType.BaseType);
        public bool IsArray => UnderlyingType.IsArray;
        public bool IsCollection => !IsDictionary && (typeof(IList).IsAssignableFrom(UnderlyingType) || CollectionAdd != null);
        public bool IsDictionary => typeof(IDictionary).IsAssignableFrom(UnderlyingType);
        public bool IsMarkupExtension => false;
        public bool IsBindable => typeof(INotifyPropertyChanged).IsAssignableFrom(UnderlyingType);

        public bool IsConstructible =>
            !UnderlyingType.IsAbstract && !UnderlyingType.IsInterface && UnderlyingType.GetConstructor(Type.EmptyTypes) != null;

        public IXamlMember ContentProperty
        {
            get
            {
                var attribute = UnderlyingType.GetCustomAttribute<ContentPropertyAttribute>(true);
                return attribute == null ? null : GetMember(attribute.Name);
            }
        }

        public IXamlType ItemType => Get(ElementTypes()?.Last());
        public IXamlType KeyType => IsDictionary ? Get(ElementTypes()?.First()) : null;

        public object ActivateInstance() => Activator.CreateInstance(UnderlyingType);

        public object CreateFromString(string value) =>
            UnderlyingType.IsEnum ? Enum.Parse(UnderlyingType, value, true) : Convert.ChangeType(value, UnderlyingType, CultureInfo.InvariantCulture);

        /// <summary>
        /// The public instance property of this name (the most derived one), else the attached property that static
        /// Get{name}/Set{name} methods of this type describe, else null.
        /// </summary>
        public IXamlMember GetMember(string name)
        {
            for (var type = UnderlyingType; type != null; type = type.BaseType)
            {
                var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                    return new ReflectionXamlMember(this, name, property, null, null);
            }
            var getter = UnderlyingType.GetMethod("Get" + name, BindingFlags.Public | BindingFlags.Static);
            if (getter == null || getter.GetParameters().Length != 1)
                return null;
            var setter = UnderlyingType.GetMethod("Set" + name, BindingFlags.Public | BindingFlags.Static);
            return new ReflectionXamlMember(this, name, null, getter, setter);
        }

        public void AddToVector(object instance, object value)
        {
            if (instance is IList list)
                list.Add(value);
            else
                CollectionAdd.Invoke(instance, new[] { value });
        }

        public void AddToMap(object instance, object key, object value) => ((IDictionary)instance)[key] = value;

        public void RunInitializer() => RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);

        private MethodInfo CollectionAdd =>
            UnderlyingType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>))?.GetMethod("Add");

        private Type[] ElementTypes()
        {
            if (UnderlyingType.IsArray)
                return new[] { UnderlyingType.GetElementType() };
            var generic = UnderlyingType.GetInterfaces().Concat(new[] { UnderlyingType })
                .FirstOrDefault(i => i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(IDictionary<,>) || i.GetGenericTypeDefinition() == typeof(ICollection<>)));
            return generic?.GetGenericArguments().SelectMany(a => a.IsGenericType ? a.GetGenericArguments() : new[] { a }).ToArray();
        }
    }

    /// <summary>
    /// A XAML member read by reflection: an instance property, or an attached property given by static Get/Set
    /// methods. It is a dependency property when its owner declares a static {Name}Property field.
    /// </summary>
    public sealed class ReflectionXamlMember : IXamlMember
    {
        private readonly PropertyInfo _property;
        private readonly MethodInfo _getter;
        private readonly MethodInfo _setter;

        public ReflectionXamlMember(ReflectionXamlType targetType, string name, PropertyInfo property, MethodInfo getter, MethodInfo setter)
        {
            TargetType = targetType;
            Name = name;
            _property = property;
            _getter = getter;
            _setter = setter;
        }

        public string Name { get; }
        public IXamlType TargetType { get; }
        public bool IsAttachable => _property == null;
        public bool IsReadOnly => _property != null ? _property.SetMethod?.IsPublic != true : _setter == null;
        public IXamlType Type => ReflectionXamlType.Get(_property?.PropertyType ?? _getter.ReturnType);

        public bool IsDependencyProperty =>
            TargetType.UnderlyingType.GetField(Name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)?.FieldType == typeof(DependencyProperty);

        public object GetValue(object instance) => _property != null ? _property.GetValue(instance) : _getter.Invoke(null, new[] { instance });

        public void SetValue(object instance, object value)
        {
            if (_property != null)
                _property.SetValue(instance, value);
            else
                _setter.Invoke(null, new[] { instance, value });
        }
    }
}
