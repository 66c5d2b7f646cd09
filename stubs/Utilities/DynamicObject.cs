// Stand-in for Cognex.Utilities.DynamicObject of the maker's utility assembly: the object found at a
// property path from a root, re-read on every access, usable as a binding source.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Cognex.Utilities
{
    /// <summary>
    /// Stands for whatever object currently sits at Path from Root (for example "Document.Sensor"),
    /// so code and bindings keep working after an object on the path is replaced. Its members
    /// read the same-named member of that object; while the path is broken they give the type's
    /// default ("" for strings). PropertyChanged is raised with the leaf's property name when the
    /// leaf changes a property, and with an empty name when the leaf object itself is replaced.
    /// </summary>
    public class DynamicObject : INotifyPropertyChanged
    {
        private readonly object root_;
        private readonly string path_;
        private PropertyChangedEventHandler propertyChanged_;
        private PropertyPath watcher_;
        private INotifyPropertyChanged watchedLeaf_;

        public DynamicObject(object root, string propertyPath)
        {
            root_ = root;
            path_ = propertyPath;
        }

        internal object Root { get { return root_; } }

        internal string Path { get { return path_; } }

        /// <summary>The object now at the end of the path, or null.</summary>
        internal object Target
        {
            get
            {
                return PropertyPath.Read(root_, path_);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                if (propertyChanged_ == null)
                {
                    watcher_ = new PropertyPath(root_, path_);
                    watcher_.Changed += OnTargetReplaced;
                    WatchLeaf();
                }
                propertyChanged_ += value;
            }
            remove
            {
                propertyChanged_ -= value;
                if (propertyChanged_ == null && watcher_ != null)
                {
                    watcher_.Dispose();
                    watcher_ = null;
                    SetWatchedLeaf(null);
                }
            }
        }

        private void WatchLeaf()
        {
            SetWatchedLeaf(watcher_.Value as INotifyPropertyChanged);
        }

        private void SetWatchedLeaf(INotifyPropertyChanged leaf)
        {
            if (watchedLeaf_ != null)
                watchedLeaf_.PropertyChanged -= OnLeafPropertyChanged;
            watchedLeaf_ = leaf;
            if (watchedLeaf_ != null)
                watchedLeaf_.PropertyChanged += OnLeafPropertyChanged;
        }

        private void OnTargetReplaced(object sender, EventArgs e)
        {
            WatchLeaf();
            Raise(string.Empty);
        }

        private void OnLeafPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Raise(e.PropertyName);
        }

        private void Raise(string name)
        {
            PropertyChangedEventHandler h = propertyChanged_;
            if (h != null)
                h(this, new PropertyChangedEventArgs(name));
        }

        private T Get<T>(string name)
        {
            object target = Target;
            object value = target == null ? null : PropertyPath.GetMember(target, name);
            if (value == null)
                return typeof(T) == typeof(string) ? (T)(object)string.Empty : default(T);
            // A text setting counts as "on" when it is not empty (for example an IO mode name).
            if (typeof(T) == typeof(bool) && value is string)
                return (T)(object)(((string)value).Length > 0);
            return (T)PropertyPath.Convert(value, typeof(T));
        }

        private void Set(string name, object value)
        {
            object target = Target;
            if (target != null)
                PropertyPath.SetMember(target, name, value);
        }

        #region Members of the objects this stands for

        public bool InProductionMode { get { return Get<bool>("InProductionMode"); } }

        public string Name { get { return Get<string>("Name"); } }

        public string PortName { get { return Get<string>("PortName"); } }

        public string Personality { get { return Get<string>("Personality"); } }

        public Size ImageSize { get { return Get<Size>("ImageSize"); } }

        public bool IOMode { get { return Get<bool>("IOMode"); } }

        public bool InputDelayIsEncoder { get { return Get<bool>("InputDelayIsEncoder"); } }

        public Cognex.VS03.SensorCapabilities Capabilities { get { return Get<Cognex.VS03.SensorCapabilities>("Capabilities"); } }

        public Cognex.VS03Shared.GadgetConfigTriggerMode TriggerMode { get { return Get<Cognex.VS03Shared.GadgetConfigTriggerMode>("TriggerMode"); } }

        public uint WindowMode { set { Set("WindowMode", value); } }

        public string Led1StatusID { get { return Get<string>("Led1StatusID"); } }

        public string Led2StatusID { get { return Get<string>("Led2StatusID"); } }

        public int Count { get { return Get<int>("Count"); } }

        #endregion
    }
}
