/*
 * Base class for the editors in a category grid, which the grid drives through SelectedObject,
 * IsDirty, Commit and Cancel. Derived controls override SelectedObject to load an object and
 * Commit to save it, and report changes through IsDirty. Setting IsDirty raises PropertyChanged so
 * listeners know when there are unsaved edits. The event accessors update the handler list without
 * a lock, using a compare-and-swap loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    public class CategoryGridEditControl : UserControl, INotifyPropertyChanged
    {
        private PropertyChangedEventHandler propertyChanged;
        private bool isDirty;

        private Object selectedObject;

        public virtual object SelectedObject
        {
            get
            {
                return selectedObject;
            }

            set
            {
                this.selectedObject = value;
            }
        }

        private static readonly PropertyChangedEventHandler DefaultSaveAction = (obj, arg) =>
        {
        }; 

        public event PropertyChangedEventHandler PropertyChanged
        {
            // The new combined list is installed only if the field still holds the list it was
            // built from. Otherwise the loop retries with the newer list, so a handler added at
            // the same time on another thread is not lost.
            add
            {
                var initialPropertyChanged = this.propertyChanged;
                PropertyChangedEventHandler incomingPropertyChanged;
                do
                {
                    incomingPropertyChanged = initialPropertyChanged;
                    var intermediatePropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(incomingPropertyChanged, value);
                    initialPropertyChanged = Interlocked.CompareExchange(ref this.propertyChanged, intermediatePropertyChanged, incomingPropertyChanged);
                }
                while (initialPropertyChanged != incomingPropertyChanged);
            }

            // Same retry loop as add; removing a handler that was never added leaves the list
            // unchanged.
            remove
            {
                var initialPropertyChanged = this.propertyChanged;
                PropertyChangedEventHandler incomingPropertyChanged;
                do
                {
                    incomingPropertyChanged = initialPropertyChanged;
                    var intermediatePropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(incomingPropertyChanged, value);
                    initialPropertyChanged = Interlocked.CompareExchange(ref this.propertyChanged, intermediatePropertyChanged, incomingPropertyChanged);
                }
                while (initialPropertyChanged != incomingPropertyChanged);
            }
        }

        public bool IsDirty
        {
            get
            {
                return isDirty;
            }
            // Raises PropertyChanged on every assignment, even if the value is the same, and on
            // the thread that made the assignment.
            protected set
            {
                this.isDirty = value;
                this.propertyChanged(this, new PropertyChangedEventArgs("IsDirty"));
            }
        }

        /// <summary>
        /// Derived controls override this to save their edits. The base does nothing, and it does
        /// not invoke doneCallback either.
        /// </summary>
        public virtual void Commit(Action doneCallback)
        {
        }

        public virtual void Cancel()
        {
        }

        /// <summary>
        /// Lets derived classes raise PropertyChanged for their own properties; like IsDirty, it
        /// invokes the handlers directly on the calling thread.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            return;
        }

    }

}
