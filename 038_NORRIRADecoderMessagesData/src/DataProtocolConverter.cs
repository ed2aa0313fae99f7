namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Custom enumeration converter for the DataProtocol enumeration
    /// </summary>
    public class DataProtocolConverter : EnumConverter
    {
        #region Private Members
        /// <summary>
        /// The enum type represented by this converter
        /// </summary>
        private readonly Type enumType;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type"></param>
        public DataProtocolConverter(Type type)
            : base(type)
        {
            enumType = type;
        }
        #endregion

        #region CanConvertTo
        /// <summary>
        /// Checks to see if the destinationType can be converted to the type specified by destinationType
        /// </summary>
        /// <param name="context">Current context</param>
        /// <param name="destinationType">Destination type</param>
        /// <returns>True if the type can be converted, else false</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string);
        }
        #endregion

        #region ConvertTo
        /// <summary>
        /// Tries to convert the object passed in to the type specified by the destinationType
        /// </summary>
        /// <param name="context">Current context</param>
        /// <param name="culture">Current culture</param>
        /// <param name="value">Object to convert</param>
        /// <param name="destinationType">Destination type</param>
        /// <returns>An object with the proper value which is description of the enuemration value</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            StringBuilder stringParts = new StringBuilder();
            if (null != value)
            {
                string[] parts = value.ToString().Split(new[] { ',' });
                foreach (string part in parts)
                {
                    FieldInfo fi = enumType.GetField(Enum.GetName(enumType, Enum.Parse(enumType, part)));
                    DescriptionAttribute attrib = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));
                    if (stringParts.Length > 0)
                    {
                        stringParts.Append(", ");
                    }

                    if (null == attrib)
                    {
                        stringParts.Append(part);
                    }
                    else
                    {
                        stringParts.Append(attrib.Description);
                    }
                }
                return stringParts.ToString();
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
        #endregion

        #region CanConvertFrom
        /// <summary>
        /// Checks to see if the sourceType can be converted into the enumeration value.
        /// </summary>
        /// <param name="context">Current context</param>
        /// <param name="sourceType">Type of object to convert from</param>
        /// <returns>True if the conversion is possible, otherwise false</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }
        #endregion

        #region ConvertFrom
        /// <summary>
        /// Tries to convert the object into the enumeration value.  If value is of a type other than a string then
        /// the base class will call the ConvertTo method on the object.
        /// </summary>
        /// <param name="context">Current context</param>
        /// <param name="culture">Current culture</param>
        /// <param name="value">Value that should be converted to the enumeration value.</param>
        /// <returns>The enuemration values for the comma separated list of values in the value string</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                StringBuilder stringParts = new StringBuilder();
                foreach (string fieldString in (value != null ? value.ToString() : string.Empty).Split(new[] { ',' }))
                {
                    FieldInfo[] info = enumType.GetFields();
                    foreach (FieldInfo field in info)
                    {
                        DescriptionAttribute attrib = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                        if (null != attrib)
                        {
                            if (fieldString == attrib.Description)
                            {
                                if (stringParts.Length > 0)
                                {
                                    stringParts.Append(", ");
                                }
                                stringParts.Append(field.Name);
                                break;
                            }
                        }
                    }
                }

                if (0 == stringParts.Length)
                {
                    stringParts.Append(value);
                }

                return Enum.Parse(enumType, stringParts.ToString());
            }

            return base.ConvertFrom(context, culture, value);
        }
        #endregion
    }
}
