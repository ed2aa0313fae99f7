/*
 * Builds property-descriptor lists for an object's browsable properties, either wrapped so that
 * extra attributes travel with them or copied with named properties left out, for use inside
 * custom type descriptors. AdditionalAttributesPropertyDescriptor forwards value access, reset and
 * serialization to the wrapped descriptor while reporting the supplied attributes as its own.
 * Editor is a UITypeEditor that offers no editing button.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Linq;

    public static partial class CustomTypeDescriptorHelper
    {
        public static List<PropertyDescriptor> GetPropertiesWithAttributes(object property, params Attribute[] attributes)
        {
            var descriptors = new List<PropertyDescriptor>();
            // A null object yields an empty list rather than an exception; properties marked
            // non-browsable are dropped.
            if (property == null) return descriptors;

            var temp = TypeDescriptor.GetProperties(property).Cast<PropertyDescriptor>().Where(prop => prop.IsBrowsable);

            // Every wrapper receives the same attributes array, so a single
            // ReadOnlyAttribute(true) passed here makes each returned property read-only.
            descriptors.AddRange(temp.Select(prop => new AdditionalAttributesPropertyDescriptor(prop, attributes)));

            return descriptors;
        }

        public static List<PropertyDescriptor> GetFilteredProperties(object property, params string[] propertyNames)
        {
            var descriptors = new List<PropertyDescriptor>();
            if (property == null) return descriptors;

            var temp = TypeDescriptor.GetProperties(property).Cast<PropertyDescriptor>().Where(prop => prop.IsBrowsable);

            // Name matching is exact and case-sensitive: passing "Name" drops only a property
            // called Name, and CreateProperty rebuilds each kept descriptor for the object's
            // runtime type.
            descriptors.AddRange(
                from prop in temp
                where !propertyNames.Contains(prop.Name)
                select
                    TypeDescriptor.CreateProperty(
                        property.GetType(),
                        prop));

            return descriptors;
        }

        public static bool OwnsProperty(object owner, PropertyDescriptor pd)
        {
            // Passing true bypasses the owner's ICustomTypeDescriptor, so the test is made against
            // the properties its type declares.
            return TypeDescriptor.GetProperties(owner, true).Contains(pd);
        }

        private partial class AdditionalAttributesPropertyDescriptor : PropertyDescriptor
        {
            private readonly PropertyDescriptor inner;
            /// <summary>
            /// Replaced whenever the base class assigns AttributeArray, so IsReadOnly and the
            /// reported attributes always read the same array.
            /// </summary>
            private Attribute[] attributes;

            #region PropertyDescriptor Members

            public override bool CanResetValue(object component)
            {
                return this.inner.CanResetValue(component);
            }

            public override Type ComponentType
            {
                get { return this.inner.ComponentType; }
            }

            public override object GetValue(object component)
            {
                return this.inner.GetValue(component);
            }

            public override bool IsReadOnly
            {
                get
                {
                    // A read-only inner property stays read-only; a writable one becomes read-only
                    // only if an added ReadOnlyAttribute says so, e.g. ReadOnly(true) makes it
                    // read-only while ReadOnly(false) leaves it writable.
                    if (!this.inner.IsReadOnly)
                    {
                        var readOnly = this.attributes.OfType<ReadOnlyAttribute>().Any(a => a.IsReadOnly);
                        return readOnly;
                    }

                    return true;
                }
            }

            public override Type PropertyType
            {
                get { return this.inner.PropertyType; }
            }

            public override void ResetValue(object component)
            {
                this.inner.ResetValue(component);
            }

            protected override Attribute[] AttributeArray
            {
                get
                {
                    return attributes;
                }
                set
                {
                    this.attributes = value;
                }
            }

            public override void SetValue(object component, object value)
            {
                this.inner.SetValue(component, value);
            }

            public override bool ShouldSerializeValue(object component)
            {
                return this.inner.ShouldSerializeValue(component);
            }

            #endregion
        }

        public class Editor : UITypeEditor
        {
            #region Overridden UITypeEditor Members

            /// <summary>
            /// None means no drop-down or dialog button is offered for a property using this
            /// editor.
            /// </summary>
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.None;
            }

            #endregion
        }
    }
}
