// Stand-in for Cognex.Utilities.UndoBuffer<T> of the maker's utility assembly: the undo and redo
// history of a document.
using System.Collections.Generic;
using System.ComponentModel;

namespace Cognex.Utilities
{
    /// <summary>
    /// Keeps earlier states for undo and undone states for redo. CanUndo and CanRedo raise
    /// PropertyChanged when they change.
    /// </summary>
    public class UndoBuffer<T> : INotifyPropertyChanged
    {
        private readonly Stack<T> undo_ = new Stack<T>();
        private readonly Stack<T> redo_ = new Stack<T>();

        public event PropertyChangedEventHandler PropertyChanged;

        public bool CanUndo { get { return undo_.Count > 0; } }

        public bool CanRedo { get { return redo_.Count > 0; } }

        /// <summary>Records the state before a change; the redo history is dropped.</summary>
        public void Push(T state)
        {
            Change(delegate { undo_.Push(state); redo_.Clear(); });
        }

        /// <summary>Returns the last recorded state and keeps current for Redo.</summary>
        public T Undo(T current)
        {
            T state = default(T);
            Change(delegate { state = undo_.Pop(); redo_.Push(current); });
            return state;
        }

        /// <summary>Returns the last undone state and keeps current for Undo.</summary>
        public T Redo(T current)
        {
            T state = default(T);
            Change(delegate { state = redo_.Pop(); undo_.Push(current); });
            return state;
        }

        /// <summary>Forgets all history (for example when another document is opened).</summary>
        public void Clear()
        {
            Change(delegate { undo_.Clear(); redo_.Clear(); });
        }

        private void Change(System.Action action)
        {
            bool couldUndo = CanUndo, couldRedo = CanRedo;
            action();
            if (couldUndo != CanUndo)
                Raise("CanUndo");
            if (couldRedo != CanRedo)
                Raise("CanRedo");
        }

        private void Raise(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
