// Stand-in for the property-path machinery of the maker's Cognex.Utilities assembly: it reads and writes
// a dotted property path from a root object and follows change notifications along it, as the
// binding controller and DynamicObject need.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Cognex.Utilities
{
    /// <summary>
    /// Watches the path root.A.B.C. Each object on the path is watched for a change of the next
    /// name (INotifyPropertyChanged, INotifyCollectionChanged or a "NameChanged" event); when an
    /// intermediate object changes, the rest of the path is subscribed again. Changed is raised
    /// after every change anywhere on the path.
    /// </summary>
    internal sealed class PropertyPath : IDisposable
    {
        private const BindingFlags kMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private readonly string[] names_;
        private readonly object[] objects_;
        private readonly Action<PropertyPath>[] unsubscribe_;
        private readonly bool watch_;
        private bool disposed_;

        public event EventHandler Changed;

        public PropertyPath(object root, string path) : this(root, path, true)
        {
        }

        private PropertyPath(object root, string path, bool watch)
        {
            watch_ = watch;
            // A DynamicObject stands for its own path from its own root.
            DynamicObject dynamicRoot = root as DynamicObject;
            if (dynamicRoot != null)
            {
                path = string.IsNullOrEmpty(path) ? dynamicRoot.Path : dynamicRoot.Path + "." + path;
                root = dynamicRoot.Root;
            }
            names_ = path.Split('.');
            objects_ = new object[names_.Length];
            unsubscribe_ = new Action<PropertyPath>[names_.Length];
            objects_[0] = root;
            Resubscribe(0);
        }

        public object Root { get { return objects_[0]; } }

        /// <summary>The object that owns the last name, or null when the path is broken.</summary>
        public object Leaf { get { return objects_[names_.Length - 1]; } }

        /// <summary>True when every object up to the last one exists.</summary>
        public bool Resolves { get { return Leaf != null; } }

        /// <summary>The value at the end of the path, or null when the path is broken.</summary>
        public object Value
        {
            get { return Resolves ? GetMember(Leaf, names_[names_.Length - 1]) : null; }
        }

        /// <summary>The type of the last member, or null when the path is broken.</summary>
        public Type ValueType
        {
            get { return Resolves ? MemberType(Leaf.GetType(), names_[names_.Length - 1]) : null; }
        }

        /// <summary>Reads root.path once, without watching it; null when the path is broken.</summary>
        internal static object Read(object root, string path)
        {
            using (PropertyPath p = new PropertyPath(root, path, false))
                return p.Value;
        }

        /// <summary>Writes root.path once; does nothing while the path is broken.</summary>
        internal static void Write(object root, string path, object value)
        {
            using (PropertyPath p = new PropertyPath(root, path, false))
                p.SetValue(value);
        }

        /// <summary>Writes the end of the path; does nothing while the path is broken.</summary>
        public void SetValue(object value)
        {
            if (Resolves)
                SetMember(Leaf, names_[names_.Length - 1], value);
        }

        public void Dispose()
        {
            disposed_ = true;
            for (int i = 0; i < names_.Length; i++)
                Unsubscribe(i);
        }

        private void Resubscribe(int level)
        {
            for (int i = level; i < names_.Length; i++)
            {
                Unsubscribe(i);
                if (i > 0)
                    objects_[i] = objects_[i - 1] == null ? null : GetMember(objects_[i - 1], names_[i - 1]);
                if (watch_ && objects_[i] != null)
                    unsubscribe_[i] = Subscribe(objects_[i], names_[i], i);
            }
        }

        private void Unsubscribe(int level)
        {
            if (unsubscribe_[level] != null)
                unsubscribe_[level](this);
            unsubscribe_[level] = null;
        }

        private void OnLevelChanged(int level)
        {
            if (disposed_)
                return;
            if (level + 1 < names_.Length)
                Resubscribe(level + 1);
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        private Action<PropertyPath> Subscribe(object target, string name, int level)
        {
            Action<PropertyPath> undo = null;

            INotifyPropertyChanged npc = target as INotifyPropertyChanged;
            if (npc != null)
            {
                PropertyChangedEventHandler h = delegate(object s, PropertyChangedEventArgs e)
                {
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                        OnLevelChanged(level);
                };
                npc.PropertyChanged += h;
                undo += delegate { npc.PropertyChanged -= h; };
            }

            // A collection change may change Count or any indexed value.
            INotifyCollectionChanged ncc = target as INotifyCollectionChanged;
            if (ncc != null && npc == null)
            {
                NotifyCollectionChangedEventHandler h = delegate { OnLevelChanged(level); };
                ncc.CollectionChanged += h;
                undo += delegate { ncc.CollectionChanged -= h; };
            }

            EventInfo changedEvent = target.GetType().GetEvent(name + "Changed", BindingFlags.Public | BindingFlags.Instance);
            // A control's size has no WidthChanged or HeightChanged, only SizeChanged.
            if (changedEvent == null && target is Control && (name == "Width" || name == "Height"))
                changedEvent = typeof(Control).GetEvent("SizeChanged");
            if (changedEvent != null)
            {
                Relay relay = new Relay(this, level);
                Delegate h = Delegate.CreateDelegate(changedEvent.EventHandlerType, relay, Relay.Method, false);
                if (h != null)
                {
                    changedEvent.AddEventHandler(target, h);
                    undo += delegate { changedEvent.RemoveEventHandler(target, h); };
                }
            }
            return undo;
        }

        /// <summary>Target of a handler for any "NameChanged" event whose arguments derive from EventArgs.</summary>
        private sealed class Relay
        {
            public static readonly MethodInfo Method = typeof(Relay).GetMethod("OnEvent");
            private readonly PropertyPath owner_;
            private readonly int level_;

            public Relay(PropertyPath owner, int level)
            {
                owner_ = owner;
                level_ = level;
            }

            public void OnEvent(object sender, EventArgs e)
            {
                owner_.OnLevelChanged(level_);
            }
        }

        #region Reflection helpers

        private static PropertyInfo FindProperty(Type type, string name, bool write)
        {
            // The most derived declaration that can read (or write) wins, so a property hidden with
            // "new" is not ambiguous, and an override with only a setter reads through its base.
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (PropertyInfo p in t.GetProperties(kMembers | BindingFlags.DeclaredOnly))
                    if (p.Name == name && p.GetIndexParameters().Length == 0 && (write ? p.CanWrite : p.CanRead))
                        return p;
            }
            return null;
        }

        private static FieldInfo FindField(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, kMembers | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f;
            }
            return null;
        }

        internal static Type MemberType(Type type, string name)
        {
            PropertyInfo p = FindProperty(type, name, false);
            if (p != null)
                return p.PropertyType;
            FieldInfo f = FindField(type, name);
            return f == null ? null : f.FieldType;
        }

        /// <summary>Reads a property or field; null when the object has no such member.</summary>
        internal static object GetMember(object target, string name)
        {
            PropertyInfo p = FindProperty(target.GetType(), name, false);
            if (p != null)
                return p.CanRead ? Unwrap(delegate { return p.GetValue(target, null); }) : null;
            FieldInfo f = FindField(target.GetType(), name);
            return f == null ? null : f.GetValue(target);
        }

        /// <summary>Writes a property or field, converting the value to its type.</summary>
        internal static void SetMember(object target, string name, object value)
        {
            PropertyInfo p = FindProperty(target.GetType(), name, true);
            if (p != null && p.CanWrite)
            {
                object converted = Convert(value, p.PropertyType);
                Unwrap(delegate { p.SetValue(target, converted, null); return null; });
                return;
            }
            FieldInfo f = FindField(target.GetType(), name);
            if (f == null)
                throw new ArgumentException("No writable property or field '" + name + "' on " + target.GetType().FullName);
            f.SetValue(target, Convert(value, f.FieldType));
        }

        private static object Unwrap(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException ex)
            {
                // Show the accessor's own exception, not the reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Converts a bound value to the type of the member it is written to: null becomes the
        /// type's default, numbers, enums and bools convert into each other, anything becomes a
        /// string, and other types go through their TypeConverter.
        /// </summary>
        internal static object Convert(object value, Type type)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying == typeof(string))
                return value.ToString();
            if (underlying.IsEnum)
            {
                if (value is string)
                    return Enum.Parse(underlying, (string)value);
                return Enum.ToObject(underlying, System.Convert.ToInt64(value is bool ? ((bool)value ? 1 : 0) : value));
            }
            if (value is Enum)
                value = System.Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying))
                return System.Convert.ChangeType(value, underlying, System.Globalization.CultureInfo.CurrentCulture);
            TypeConverter converter = TypeDescriptor.GetConverter(underlying);
            if (converter.CanConvertFrom(value.GetType()))
                return converter.ConvertFrom(value);
            throw new InvalidCastException("Cannot convert " + value.GetType().FullName + " to " + type.FullName);
        }

        #endregion
    }
}
