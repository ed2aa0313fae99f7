/*
 * Selectable name/value pair that raises PropertyChanged on every property assignment. The event
 * always holds an empty handler, so the setters can invoke it without a null check. That handler
 * is set in the constructor and set again after deserialization, because the event field is not
 * serialized.
 */
namespace NORRIRA.Configuration
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;


    [Serializable]
    public class EnumItem : ISelectable, INotifyPropertyChanged
    {
        private string name;
        private long enumValue;
        private bool selected;

        public bool Selected
        {
            get
            {
                return this.selected;
            }

            set
            {
                this.selected = value;
                // The event is raised on every assignment, even when the value does not change.
                this.PropertyChanged(this, new PropertyChangedEventArgs("Selected"));
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public EnumItem(string name, long value, bool selected)
        {
            // The empty handler must be assigned before the property setters below run. They
            // invoke the event directly and would otherwise throw NullReferenceException.
            this.PropertyChanged = new PropertyChangedEventHandler((sender, args) =>
            {
                // This is deliberately left blank
            });

            this.Name = name;
            this.Value = value;
            this.Selected = selected;
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("Name"));
            }
        }

        public long Value
        {
            get
            {
                return this.enumValue;
            }

            set
            {
                this.enumValue = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }

        public override string ToString()
        {
            return this.Name;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // NonSerialized leaves the event null after deserialization, so the no-op handler is
            // restored before any setter can run.
            this.PropertyChanged = new PropertyChangedEventHandler((sender, args) =>
            {
                // This is deliberately left blank
            });
        }
    }
}
