using System;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Describes an item that can be selected
    /// </summary>
    [Serializable()]
    public class SelectableItem<T> : ISelectable, INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Indicates if the item is selected
        /// </summary>
        public bool Selected
        {
            get
            {
                return this.selected;
            }
            set
            {
                if (value != this.selected)
                {
                    this.selected = value;
                    this.OnPropertyChanged(this, "Selected");
                }
            }
        }

        /// <summary>
        /// Gets/sets the selectable item
        /// </summary>
        public T Item
        {
            get
            {
                return this.item;
            }
            set
            {
                if (!object.ReferenceEquals(value, this.item))
                {
                    this.RemoveEvent();
                    this.item = value;
                    this.OnPropertyChanged(this, "Item");
                    this.AddEvent();
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for an item that is selected.
        /// </summary>
        /// <param name="item">The item</param>
        public SelectableItem(T item)
            : this(true, item)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selected">Flag indicating whether the item is selected</param>
        /// <param name="item">The item</param>
        public SelectableItem(bool selected, T item)
        {
            this.Selected = selected;
            this.Item = item;
        }

        #endregion

        #region System.Object Overrides

        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        /// <returns>The string representation of the item.</returns>
        public override string ToString()
        {
            T it = this.Item;
            return it.ToString();
        }
        #endregion

        private void AddEvent()
        {
            if (this.item is INotifyPropertyChanged o)
            {
                o.PropertyChanged += this.OnPropertyChanged;
            }
        }

        private void RemoveEvent()
        {
            if (this.item is INotifyPropertyChanged o)
            {
                o.PropertyChanged -= this.OnPropertyChanged;
            }
        }

        #region Events


        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(sender, e.PropertyName);
        }

        void OnPropertyChanged(object sender, string propertyName)
        {
            this.PropertyChanged?.Invoke(sender, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Property changed event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private Fields

        bool selected;
        T item;

        #endregion
    }
}
