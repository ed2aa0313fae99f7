/*
 * Wraps a value so that its display text comes from ToString. Enum values are first converted
 * through EnumDescriptionConverter with a do-nothing descriptor context; other values use their
 * own ToString.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Windows.Presentation.EMP
{
    public class ItemContainer<T>
    {
        public ItemContainer(T item) { Item = item; }

        private T _item;
        public T Item
        {
            get { return _item; }
            private set { _item = value; }
        }

        public override string ToString()
        {
            string label = string.Empty;

            // Only enum values take the converter path; every other value leaves label empty here.
            if (Item is Enum)
            {
                TypeConverter converter = new EnumDescriptionConverter(typeof(T));
                label = converter.ConvertToString(new DummyContext(), Item);
            }

            // An empty or null label from the converter also falls back to the value's own
            // ToString.
            if (string.IsNullOrEmpty(label))
                label = Item.ToString();

            return label;
        }

        /// <summary>
        /// Every member of this context returns null or false or does nothing; it only gives
        /// ConvertToString a non-null context.
        /// </summary>
        private class DummyContext : System.ComponentModel.ITypeDescriptorContext
        {
            public System.ComponentModel.IContainer Container
            {
                get { return null; }
            }

            public object Instance
            {
                get { return null; }
            }

            public void OnComponentChanged() { }

            public bool OnComponentChanging()
            {
                return false;
            }

            public System.ComponentModel.PropertyDescriptor PropertyDescriptor
            {
                get { return null; }
            }

            public object GetService(Type serviceType)
            {
                return null;
            }
        }
    }
}
