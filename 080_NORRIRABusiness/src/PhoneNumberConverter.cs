using System;
using System.ComponentModel;
using System.Globalization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a type converter used to convert from/to <see cref="PhoneNumber"/> instances
    /// and their string representation. 
    /// </summary>
    public class PhoneNumberConverter : TypeConverter
    {
		#region Public Methods
		
		/// <see cref="TypeConverter.CanConvertFrom(ITypeDescriptorContext, System.Type)"/>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }
        
        /// <see cref="TypeConverter.CanConvertTo(ITypeDescriptorContext, System.Type)"/>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        /// <see cref="TypeConverter.ConvertFrom(ITypeDescriptorContext, CultureInfo, object)"/>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string valueAsString = value as string;

            if (valueAsString != null)
            {
                return new PhoneNumber(valueAsString);
            }

            return base.ConvertFrom(context, culture, value);
        }
      
        /// <see cref="TypeConverter.ConvertTo(ITypeDescriptorContext, CultureInfo, object, Type)"/>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // A setting with no number is serialized through here under Mono (not under .NET Framework): the base
            // converter gives it as an empty text.
            if (destinationType == typeof(string) && value != null)
            {
                return ((PhoneNumber)value).Content;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
       #endregion Public Methods
    }
}
