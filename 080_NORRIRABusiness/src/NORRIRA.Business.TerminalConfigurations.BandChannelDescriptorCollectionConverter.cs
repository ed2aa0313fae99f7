/*
 * Type converter that lets a string set the selection of an existing band channel descriptor
 * collection read from a property, rather than building a new collection; conversion to other
 * types is left to the base converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using NORRIRA.Configuration;


namespace NORRIRA.Business
{
    /// <summary>Provides a TypeConverter class for the <see cref="BandChannelDescriptorCollection"/> class.</summary>
    public class BandChannelDescriptorCollectionConverter : SelectableItemCollectionTypeConverter
    {
        #region Overridden Methods

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof (string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof (string)) || (destinationType == typeof (BandChannelDescriptorCollection))
                   || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var result = value as string;
            // Without a context that supplies both the property and its owning instance there is
            // no collection to update, so any value yields null.
            if ((context != null)
                && (context.PropertyDescriptor != null)
                && (context.Instance != null)
                )
            {
                var objects = context.PropertyDescriptor.GetValue(context.Instance) as BandChannelDescriptorCollection;
                if (objects != null)
                {
                    // A non-string value casts to null, so it clears the selection just like an
                    // empty string; any other string is passed to Select.
                    if (string.IsNullOrEmpty(result))
                        objects.UnselectAll();
                    else
                        objects.Select(result);
                }
                // The collection read from the property is changed in place and returned; if the
                // property held another type, the result is null.
                return objects;
            }

            return null;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return base.ConvertTo(context, culture, value, destinationType);
        }

        #endregion
    }
}
