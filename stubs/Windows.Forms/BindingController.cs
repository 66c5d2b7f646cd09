// Stand-in for Cognex.Windows.Forms.BindingController (and its Evaluator delegates) of the maker's
// control library: keeps control properties in step with property paths of other objects.
using System;
using System.Collections.Generic;
using System.Threading;
using Cognex.Utilities;

namespace Cognex.Windows.Forms
{
    /// <summary>Computes a truth value for a binding (an Enabled or Visible state, for example).</summary>
    public delegate bool Evaluator();

    /// <summary>Computes any value for a binding.</summary>
    public delegate object ValueEvaluator();

    /// <summary>
    /// Owns a set of bindings. A binding watches one or more source paths (an object and a dotted
    /// property path, or a DynamicObject and a property) through INotifyPropertyChanged,
    /// INotifyCollectionChanged and "NameChanged" events, re-subscribing when an object on the
    /// path is replaced. When a source changes, the binding writes the target property (the
    /// source value, or the evaluator's result, converted to the target's type) or calls its
    /// delegate. Every binding runs once when made, except the one-time delegate call, and runs
    /// again for each source change and each culture change, until the controller is disposed.
    /// Changes reported on another thread are handled on the thread that made the controller.
    /// </summary>
    public class BindingController : IDisposable
    {
        /// <summary>Pass to BindDelegateCall to leave the call out of the re-run on a culture change.</summary>
        public const bool SkipOnCultureChange = true;

        private readonly List<Binding> bindings_ = new List<Binding>();
        private readonly SynchronizationContext context_;
        private readonly Thread thread_;
        private bool disposed_;

        public BindingController()
        {
            context_ = SynchronizationContext.Current;
            thread_ = Thread.CurrentThread;
            CultureUtility.CultureChanged += OnCultureChanged;
        }

        #region One-way

        /// <summary>target.targetProperty follows source.sourceProperty.</summary>
        public void BindOneWay(object target, string targetProperty, object source, string sourceProperty)
        {
            Binding binding = new Binding(this, Sources(source, sourceProperty), null);
            binding.Update = delegate { SetTarget(target, targetProperty, binding.Sources[0].Value); };
            Add(binding);
        }

        /// <summary>target.targetProperty is set to the evaluator's result whenever the source changes.</summary>
        public void BindOneWayWithSourceOverride(object target, string targetProperty, object source, string sourceProperty, Evaluator evaluator)
        {
            Add(new Binding(this, Sources(source, sourceProperty), delegate { SetTarget(target, targetProperty, evaluator()); }));
        }

        /// <summary>target.targetProperty is set to the evaluator's result whenever the source changes.</summary>
        public void BindOneWayWithSourceOverride(object target, string targetProperty, object source, string sourceProperty, ValueEvaluator evaluator)
        {
            Add(new Binding(this, Sources(source, sourceProperty), delegate { SetTarget(target, targetProperty, evaluator()); }));
        }

        /// <summary>target.targetProperty is set to the evaluator's result whenever any of the sources changes.</summary>
        public void BindOneWayWithSourceOverride(object target, string targetProperty, ObjectPropertyPairs sources, Evaluator evaluator)
        {
            Add(new Binding(this, Sources(sources), delegate { SetTarget(target, targetProperty, evaluator()); }));
        }

        /// <summary>target.targetProperty is set to the evaluator's result whenever any of the sources changes.</summary>
        public void BindOneWayWithSourceOverride(object target, string targetProperty, ObjectPropertyPairs sources, ValueEvaluator evaluator)
        {
            Add(new Binding(this, Sources(sources), delegate { SetTarget(target, targetProperty, evaluator()); }));
        }

        #endregion

        #region Two-way

        /// <summary>
        /// target.targetProperty follows source.sourceProperty, and a change of the target is
        /// written back to the source. The source's value is taken first.
        /// </summary>
        public void BindTwoWay(object target, string targetProperty, object source, string sourceProperty)
        {
            Binding binding = new Binding(this, Sources(source, sourceProperty), null);
            binding.Update = delegate { SetTarget(target, targetProperty, binding.Sources[0].Value); };
            Add(binding);
            binding.WatchTarget(target, targetProperty, binding.Sources[0].SetValue);
        }

        /// <summary>
        /// target.targetProperty is set to sourceEvaluator's result whenever the source changes,
        /// and each change of the target is handed to targetChanged.
        /// </summary>
        public void BindTwoWayWithBothOverride(object target, string targetProperty, Action<object> targetChanged,
            object source, string sourceProperty, ValueEvaluator sourceEvaluator)
        {
            Binding binding = new Binding(this, Sources(source, sourceProperty), delegate { SetTarget(target, targetProperty, sourceEvaluator()); });
            Add(binding);
            binding.WatchTarget(target, targetProperty, targetChanged);
        }

        #endregion

        #region Delegate calls

        /// <summary>Calls the method now and whenever the source changes.</summary>
        public void BindDelegateCall(object source, string sourceProperty, Action call)
        {
            Add(new Binding(this, Sources(source, sourceProperty), call));
        }

        /// <summary>Calls the evaluator now and whenever the source changes; its result is not used.</summary>
        public void BindDelegateCall(object source, string sourceProperty, Evaluator call)
        {
            Add(new Binding(this, Sources(source, sourceProperty), delegate { call(); }));
        }

        /// <summary>Calls the evaluator now and whenever the source changes; its result is not used.</summary>
        public void BindDelegateCall(object source, string sourceProperty, ValueEvaluator call)
        {
            Add(new Binding(this, Sources(source, sourceProperty), delegate { call(); }));
        }

        /// <summary>Calls the method now and whenever any of the sources changes.</summary>
        public void BindDelegateCall(ObjectPropertyPairs sources, Action call)
        {
            Add(new Binding(this, Sources(sources), call));
        }

        /// <summary>As BindDelegateCall(sources, call); with SkipOnCultureChange a culture change does not call it.</summary>
        public void BindDelegateCall(ObjectPropertyPairs sources, Action call, bool skipOnCultureChange)
        {
            Binding binding = new Binding(this, Sources(sources), call);
            binding.SkipOnCultureChange = skipOnCultureChange;
            Add(binding);
        }

        /// <summary>Calls the evaluator at the first change of the source only, then drops the binding.</summary>
        public void BindDelegateCallOneTime(object source, string sourceProperty, Evaluator call)
        {
            Binding binding = new Binding(this, Sources(source, sourceProperty), null);
            binding.Update = delegate
            {
                Remove(binding);
                call();
            };
            binding.SkipOnCultureChange = true;
            lock (bindings_)
                bindings_.Add(binding);
        }

        #endregion

        /// <summary>Drops every binding; no target is written and no delegate called afterwards.</summary>
        public void Dispose()
        {
            if (disposed_)
                return;
            disposed_ = true;
            CultureUtility.CultureChanged -= OnCultureChanged;
            Binding[] all;
            lock (bindings_)
            {
                all = bindings_.ToArray();
                bindings_.Clear();
            }
            foreach (Binding b in all)
                b.Dispose();
        }

        #region Implementation

        private static PropertyPath[] Sources(object source, string sourceProperty)
        {
            return new PropertyPath[] { new PropertyPath(source, sourceProperty) };
        }

        private static PropertyPath[] Sources(ObjectPropertyPairs pairs)
        {
            List<PropertyPath> paths = new List<PropertyPath>();
            foreach (KeyValuePair<object, string> pair in pairs.Pairs)
                paths.Add(new PropertyPath(pair.Key, pair.Value));
            return paths.ToArray();
        }

        private void Add(Binding binding)
        {
            if (disposed_)
                throw new ObjectDisposedException(GetType().Name);
            lock (bindings_)
                bindings_.Add(binding);
            binding.Run();
        }

        private void Remove(Binding binding)
        {
            lock (bindings_)
                bindings_.Remove(binding);
            binding.Dispose();
        }

        /// <summary>
        /// Writes target.property (a DynamicObject target writes its own path). The value is
        /// written even when it reads the same, because a control's Visible and Enabled read
        /// false while its parent is hidden or disabled.
        /// </summary>
        private static void SetTarget(object target, string property, object value)
        {
            PropertyPath.Write(target, property, value);
        }

        /// <summary>Runs the action on the controller's thread.</summary>
        private void Dispatch(Action action)
        {
            if (disposed_)
                return;
            if (context_ != null && Thread.CurrentThread != thread_)
                context_.Post(delegate { if (!disposed_) action(); }, null);
            else
                action();
        }

        private void OnCultureChanged(object sender, EventArgs e)
        {
            Binding[] all;
            lock (bindings_)
                all = bindings_.ToArray();
            foreach (Binding b in all)
                if (!b.SkipOnCultureChange)
                    Dispatch(b.Run);
        }

        private sealed class Binding : IDisposable
        {
            private readonly BindingController owner_;
            private PropertyPath targetPath_;
            private bool busy_;

            public readonly PropertyPath[] Sources;
            public Action Update;
            public bool SkipOnCultureChange;

            public Binding(BindingController owner, PropertyPath[] sources, Action update)
            {
                owner_ = owner;
                Sources = sources;
                Update = update;
                foreach (PropertyPath p in sources)
                    p.Changed += delegate { owner_.Dispatch(Run); };
            }

            /// <summary>Source to target (or the delegate call); not re-entered while it runs.</summary>
            public void Run()
            {
                if (busy_)
                    return;
                busy_ = true;
                try
                {
                    Update();
                }
                finally
                {
                    busy_ = false;
                }
            }

            /// <summary>Hands each change of target.property to onChange, except those this binding makes.</summary>
            public void WatchTarget(object target, string property, Action<object> onChange)
            {
                targetPath_ = new PropertyPath(target, property);
                targetPath_.Changed += delegate
                {
                    owner_.Dispatch(delegate
                    {
                        if (busy_)
                            return;
                        busy_ = true;
                        try
                        {
                            onChange(targetPath_.Value);
                        }
                        finally
                        {
                            busy_ = false;
                        }
                    });
                };
            }

            public void Dispose()
            {
                foreach (PropertyPath p in Sources)
                    p.Dispose();
                if (targetPath_ != null)
                    targetPath_.Dispose();
            }
        }

        #endregion
    }
}
