/*
 * Lets a property grid show a band-lock technology collection as an expandable entry with one
 * child property per technology. The collection's own text is an empty string. Each child wraps
 * the technology's band collection property, labels it with the technology's name and gives it a
 * multi-select editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.ServiceControl.ComponentModel;
using System.Linq;

namespace NORRIRA.ServiceControl.Activities
{
    internal class BandLockTechnologyCollectionConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
                return string.Empty;

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            var result = new List<PropertyDescriptor>();

            foreach (BandLockTechnology techd in (value as BandLockTechnologyCollection))
            {
                // Picks the first property of the technology whose type is
                // BandDescriptorCollection, which is the band list the grid row will edit.
                var bandD = CustomTypeDescriptorHelper.GetPropertiesWithAttributes(techd, new Attribute[0])
                    .Cast<PropertyDescriptor>()
                                .Where(p => p.PropertyType == typeof(BandDescriptorCollection))
                                .FirstOrDefault();

                // The display name must equal the technology name, because the collection's
                // GetPropertyOwner finds the owning technology by it. Hidden keeps these generated
                // rows out of designer serialization.
                var attrList = new List<Attribute>
                {
                    new DisplayNameAttribute((string)techd.Descriptor.Name),
                    new EditorAttribute(typeof(MultiSelectableItemEditor), typeof(UITypeEditor)), 
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                };

                var p = TypeDescriptor.CreateProperty(techd.GetType(), bandD, attrList.ToArray());
                result.Add(p);
            }

            return new PropertyDescriptorCollection(result.ToArray());
        }
    }
}
