namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Converts layer 3 protocol values to and from their descriptions.
    /// </summary>
    public class CdmaLayer3ProtocolConverter : EnumConverter
    {
        #region Fields

        /// <summary>
        /// The m_enumtype.
        /// </summary>
        private Type m_enumType;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaLayer3ProtocolConverter"/> class.
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        public CdmaLayer3ProtocolConverter(Type type)
            : base(type)
        {
            this.m_enumType = type;
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///  CanConvertTo  method.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <param name="destinationType">
        /// The destination type.
        /// </param>
        /// <returns>
        /// false or true.
        /// </returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string);
        }

        /// <summary>
        ///  Convert to method.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <param name="culture">
        /// The culture.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="destinationType">
        /// The destination type.
        /// </param>
        /// <returns>
        /// The convert to.
        /// </returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value != null)
            {
                var valuestring = value.ToString();
                string[] allValues = valuestring.Split(',');
                StringBuilder result = new StringBuilder();

                // iterate through all enum values
                for (int i = 0; i < allValues.Length; i++)
                {
                    var result1 = Enum.Parse(this.m_enumType, allValues[i]);
                    var result2 = Enum.GetName(this.m_enumType, result1);
                    FieldInfo fieldInfo = this.m_enumType.GetField(result2);
                    DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute));

                    // append the comma if it is not the first
                    if (result.Length > 0)
                    {
                        result.Append("" + ',' + "");
                    }

                    // if no custom attribute, use the name
                    if (attribute == null)
                    {
                        result.Append(allValues[i]);
                    }
                    else
                    {
                        // append the description
                        result.Append(attribute.Description);
                    }
                }

                return result.ToString();
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Converts From.
        /// </summary>
        /// <param name="context">
        /// The context of the value being converted.
        /// </param>
        /// <param name="sourceType">
        /// The type of the source value.
        /// </param>
        /// <returns>
        /// A flag indicating if convert can be done.
        /// </returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        /// <summary>
        /// Converts From.
        /// </summary>
        /// <param name="context">
        /// The source to convert.
        /// </param>
        /// <param name="culture">
        /// The culture.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// An enum of the message being converted.
        /// </returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                var result = new StringBuilder();
                var selectedEnums = (value != null) ? value.ToString() : string.Empty;
                string[] allEnums = selectedEnums.Split(',');

                foreach (var enums in allEnums)
                {
                    // iterate through all enum fields
                    foreach (FieldInfo enumValue in this.m_enumType.GetFields())
                    {
                        DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(enumValue, typeof(DescriptionAttribute));

                        // check the description
                        if (attribute != null && enums == attribute.Description)
                        {
                            // append the comma if it is not the first
                            if (result.Length > 0)
                            {
                                result.Append("" + ',' + "");
                            }

                            result.Append(enumValue.Name);
                            break;
                        }
                    }
                }

                // if no description matched, use the value as it is
                if (result.Length == 0)
                {
                    result.Append(selectedEnums);
                }

                return Enum.Parse(this.m_enumType, result.ToString());
            }

            return base.ConvertFrom(context, culture, value);
        }


        #endregion
    }
}
