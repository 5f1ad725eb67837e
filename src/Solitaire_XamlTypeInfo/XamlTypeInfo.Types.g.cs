// Generated half of the app's XAML type info: the IXamlType and IXamlMember classes that the provider hands out.
namespace Torrarex.Solitaire.Solitaire_XamlTypeInfo
{
    internal delegate object Activator();
    internal delegate void AddToCollection(object instance, object item);
    internal delegate void AddToDictionary(object instance, object key, object item);
    internal delegate object CreateFromStringMethod(string args);
    internal delegate object Getter(object instance);
    internal delegate void Setter(object instance, object value);

    /// <summary>
    /// A platform or system type: it names the type and is not constructible through this provider.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlSystemBaseType : global::Windows.UI.Xaml.Markup.IXamlType
    {
        private string _fullName;
        private global::System.Type _underlyingType;

        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName { get { return _fullName; } }

        public global::System.Type UnderlyingType { get { return _underlyingType; } }

        virtual public global::Windows.UI.Xaml.Markup.IXamlType BaseType { get { return null; } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty { get { return null; } }
        virtual public bool IsArray { get { return false; } }
        virtual public bool IsCollection { get { return false; } }
        virtual public bool IsConstructible { get { return false; } }
        virtual public bool IsDictionary { get { return false; } }
        virtual public bool IsMarkupExtension { get { return false; } }
        virtual public bool IsBindable { get { return false; } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlType ItemType { get { return null; } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlType KeyType { get { return null; } }
        virtual public object ActivateInstance() { throw new global::System.InvalidOperationException(_fullName + " is not constructible here"); }
        virtual public object CreateFromString(string input) { throw new global::System.InvalidOperationException(_fullName + " has no conversion from string"); }
        virtual public global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) { return null; }
        virtual public void AddToVector(object instance, object value) { throw new global::System.InvalidOperationException(_fullName + " is not a collection"); }
        virtual public void AddToMap(object instance, object key, object value) { throw new global::System.InvalidOperationException(_fullName + " is not a dictionary"); }
        virtual public void RunInitializer() { }
    }

    /// <summary>
    /// A type of the app or of a library: created by its Activator, filled by CollectionAdd or DictionaryAdd, its
    /// members found by short name through the provider's member table.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlUserType : XamlSystemBaseType
    {
        private XamlTypeInfoProvider _provider;
        private global::Windows.UI.Xaml.Markup.IXamlType _baseType;
        private bool _isArray;
        private bool _isMarkupExtension;
        private bool _isBindable;
        private bool _isReturnTypeStub;
        private bool _isLocalType;
        private string _contentPropertyName;
        private string _itemTypeName;
        private string _keyTypeName;
        private global::System.Collections.Generic.Dictionary<string, string> _memberNames;

        public XamlUserType(XamlTypeInfoProvider provider, string fullName, global::System.Type fullType, global::Windows.UI.Xaml.Markup.IXamlType baseType)
            : base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        override public global::Windows.UI.Xaml.Markup.IXamlType BaseType { get { return _baseType; } }
        override public bool IsArray { get { return _isArray; } }
        override public bool IsCollection { get { return CollectionAdd != null; } }
        override public bool IsConstructible { get { return Activator != null; } }
        override public bool IsDictionary { get { return DictionaryAdd != null; } }
        override public bool IsMarkupExtension { get { return _isMarkupExtension; } }
        override public bool IsBindable { get { return _isBindable; } }
        public bool IsReturnTypeStub { get { return _isReturnTypeStub; } }
        public bool IsLocalType { get { return _isLocalType; } }

        override public global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty
        {
            get { return _provider.GetMemberByLongName(_contentPropertyName); }
        }

        override public global::Windows.UI.Xaml.Markup.IXamlType ItemType
        {
            get { return _provider.GetXamlTypeByName(_itemTypeName); }
        }

        override public global::Windows.UI.Xaml.Markup.IXamlType KeyType
        {
            get { return _provider.GetXamlTypeByName(_keyTypeName); }
        }

        override public global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            string longName;
            if (_memberNames != null && _memberNames.TryGetValue(name, out longName))
            {
                return _provider.GetMemberByLongName(longName);
            }
            return null;
        }

        override public object ActivateInstance()
        {
            return Activator != null ? Activator() : base.ActivateInstance();
        }

        override public void AddToMap(object instance, object key, object item)
        {
            if (DictionaryAdd == null)
            {
                base.AddToMap(instance, key, item);
            }
            else
            {
                DictionaryAdd(instance, key, item);
            }
        }

        override public void AddToVector(object instance, object item)
        {
            if (CollectionAdd == null)
            {
                base.AddToVector(instance, item);
            }
            else
            {
                CollectionAdd(instance, item);
            }
        }

        override public void RunInitializer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);
        }

        override public object CreateFromString(string input)
        {
            return CreateFromStringMethod != null ? CreateFromStringMethod(input) : base.CreateFromString(input);
        }

        public Activator Activator { get; set; }
        public AddToCollection CollectionAdd { get; set; }
        public AddToDictionary DictionaryAdd { get; set; }
        public CreateFromStringMethod CreateFromStringMethod { get; set; }

        public void SetContentPropertyName(string contentPropertyName) { _contentPropertyName = contentPropertyName; }
        public void SetIsArray() { _isArray = true; }
        public void SetIsMarkupExtension() { _isMarkupExtension = true; }
        public void SetIsBindable() { _isBindable = true; }
        public void SetIsReturnTypeStub() { _isReturnTypeStub = true; }
        public void SetIsLocalType() { _isLocalType = true; }
        public void SetItemTypeName(string itemTypeName) { _itemTypeName = itemTypeName; }
        public void SetKeyTypeName(string keyTypeName) { _keyTypeName = keyTypeName; }

        public void AddMemberName(string shortName)
        {
            if (_memberNames == null)
            {
                _memberNames = new global::System.Collections.Generic.Dictionary<string, string>();
            }
            _memberNames.Add(shortName, FullName + "." + shortName);
        }
    }

    /// <summary>
    /// A member of a user type: read and written through the provider's generated getter and setter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlMember : global::Windows.UI.Xaml.Markup.IXamlMember
    {
        private XamlTypeInfoProvider _provider;
        private string _name;
        private bool _isAttachable;
        private bool _isDependencyProperty;
        private bool _isReadOnly;
        private string _typeName;
        private string _targetTypeName;

        public XamlMember(XamlTypeInfoProvider provider, string name, string typeName)
        {
            _name = name;
            _typeName = typeName;
            _provider = provider;
        }

        public string Name { get { return _name; } }

        public global::Windows.UI.Xaml.Markup.IXamlType Type
        {
            get { return _provider.GetXamlTypeByName(_typeName); }
        }

        public void SetTargetTypeName(string targetTypeName)
        {
            _targetTypeName = targetTypeName;
        }

        public global::Windows.UI.Xaml.Markup.IXamlType TargetType
        {
            get { return _provider.GetXamlTypeByName(_targetTypeName); }
        }

        public void SetIsAttachable() { _isAttachable = true; }
        public bool IsAttachable { get { return _isAttachable; } }

        public void SetIsDependencyProperty() { _isDependencyProperty = true; }
        public bool IsDependencyProperty { get { return _isDependencyProperty; } }

        public void SetIsReadOnly() { _isReadOnly = true; }
        public bool IsReadOnly { get { return _isReadOnly; } }

        public Getter Getter { get; set; }
        public object GetValue(object instance)
        {
            if (Getter != null)
                return Getter(instance);
            else
                throw new global::System.InvalidOperationException("GetValue");
        }

        public Setter Setter { get; set; }
        public void SetValue(object instance, object value)
        {
            if (Setter != null)
                Setter(instance, value);
            else
                throw new global::System.InvalidOperationException("SetValue");
        }
    }
}
