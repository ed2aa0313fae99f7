/*
 * Converts bool values to and from the yes and no description strings held in the resources, so a
 * property grid shows that text instead of True and False. Values and strings it does not
 * recognise are handed to BooleanConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    public class BoolDescriptionConverter : BooleanConverter
    {
        public BoolDescriptionConverter()
        {
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Any destination type other than string reports false here.
            return destinationType == typeof(string);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is bool && destinationType == typeof(string))
            {
                return (bool)value ? Resources.StringYesDescription : Resources.StringNoDescription;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value != null)
            {
                // Matching is an exact, case-sensitive comparison with the resource text. Any
                // other text, such as a different casing, falls through to the base converter.
                if (value.ToString() == Resources.StringYesDescription)
                {
                    return true;
                }
                if (value.ToString() == Resources.StringNoDescription)
                {
                    return false;
                }
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
