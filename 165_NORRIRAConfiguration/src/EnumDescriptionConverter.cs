using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Reflection;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Converts enumeration values to their description taken from a 
    /// <see cref="System.ComponentModel.DescriptionAttribute"/> which is
    /// declared on a <see cref="System.Type">type's</see> field.
    /// </summary>
    public class EnumDescriptionConverter : System.ComponentModel.EnumConverter
    {
        private readonly Type enumType;
        private readonly Enum[] filteredValues;

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Configuration.EnumDescriptionConverter">EnumDescriptionConverter</see> class.
        /// </summary>
        /// <param name="type">The enumeration type.</param>
        public EnumDescriptionConverter(Type type)
            : base(type)
        {
            enumType = type;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.Configuration.EnumDescriptionConverter">EnumDescriptionConverter</see> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="filterValue">An optional list of enum values to filter.</param>
        public EnumDescriptionConverter(Type type, params Enum[] filterValue)
            : this(type)
        {
            filteredValues = filterValue;
        }

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type, 
        /// using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <param name="destinationType">The <see cref="T:System.Type"></see> to convert the value parameter to. </param>
        /// <returns>true if this converter can get the object specified type; otherwise, false.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string);
        }

        /// <summary>
        /// Converts the value from the source type to destination type.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        /// <param name="destinationType">Type of the destination.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException"></exception>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (value != null)
            {
                // Enum values may be specified a flag enums (these are created in code).
                // In this case try to find all effective flag names for the enum value
                string[] names = value.ToString().Split(',');

                // Loop through the names of all flags (if it's a simple enum this 
                // is just a single item) of this flag enum value
                foreach (string name in names)
                {
                    FieldInfo enumField = enumType.GetField(Enum.GetName(enumType, Enum.Parse(enumType, name)));
                    var descriptionAttribute = (DescriptionAttribute)Attribute.GetCustomAttribute(enumField, typeof(DescriptionAttribute));

                    if (stringBuilder.Length > 0)
                        stringBuilder.Append(", ");

                    // The description is only used when a context is given,
                    // otherwise the name of the enum field is used
                    if ((descriptionAttribute != null) && (context != null))
                        stringBuilder.Append(descriptionAttribute.Description);
                    else
                        stringBuilder.Append(name);
                        
                    
                }
            }

            return (value == null)?base.ConvertTo(context, culture, value, destinationType):stringBuilder.ToString();
        }

        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter,
        /// using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
        /// <param name="sourceType">The <see cref="T:System.Type"></see> to convert from. </param>
        /// <returns>true if this converter can convert from the specified type; otherwise, false.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        /// <summary>
        /// Converts the value from the source type to destination type.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                StringBuilder stringBuilder = new StringBuilder();
                string text = (value != null) ? value.ToString() : string.Empty;

                // Enum values may be specified a flag enums (these are created in code).
                // In this case try to find all effective flag names for the enum value
                string[] names = text.Split(',');
                // Loop through the names of all flags (if it's a simple enum this 
                // is just a single item) of this flag enum value
                for (int i = 0; i < names.Length; i++)
                {
                    string name = names[i];
                    foreach (FieldInfo fieldInfo in enumType.GetFields())
                    {
                        var descriptionAttribute = (DescriptionAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute));
                        
                        if ((descriptionAttribute != null)&&(name==descriptionAttribute.Description))
                        {
                            if (stringBuilder.Length > 0)
                                stringBuilder.Append(", ");

                            stringBuilder.Append(fieldInfo.Name);

                            break;
                        }

                    }
                }

                // No description matched, so the text is parsed as it is
                if (stringBuilder.Length == 0)
                    stringBuilder.Append(text);

                object convertedEnum = null;
                try
                {
                    convertedEnum = Enum.Parse(enumType, stringBuilder.ToString());
                }
                catch (ArgumentException)
                {
                    Array values = Enum.GetValues(enumType);
                    if (values != null && values.Length > 0)
                        convertedEnum = values.GetValue(0);
                    else throw;
                }

                return convertedEnum;
            }

            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Gets the description of an enumeration value (which must be declared with a 
        /// <see cref="System.ComponentModel.DescriptionAttribute">description attribute</see> t
        /// to return the proper value.
        /// </summary>
        /// <remarks>If no description attribute is declared the enumeration's value
        /// will be returned as a string</remarks>
        /// <param name="value">The enumeration value to return the description for.</param>
        /// <returns>The description or the string representation of the enumeration
        /// if no description exists.</returns>
        public static string GetDescription(Enum value)
        {
            FieldInfo fieldInfo = value.GetType().GetField(value.ToString());
            var descriptionAttributes =
                (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
            
            
            return (descriptionAttributes.Length > 0) ? descriptionAttributes[0].Description : value.ToString();


        }

        /// <summary>
        /// Gets the enum value from the enum description.
        /// </summary>
        /// <typeparam name="T">Enum type.</typeparam>
        /// <param name="enumDescription">The description of the enum value.</param>
        /// <returns>The value of the enum (<typeparamref name="T"/>) with the specified
        /// description. If no matching value is found the returned result will be
        /// default(<typeparamref name="T"/>).</returns>
        public static T GetEnumValue<T>(string enumDescription)
        {
            T returnValue = default(T);

            foreach (FieldInfo fieldInfo in typeof(T).GetFields())
            {
                var descriptionAttribute = (DescriptionAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute));

                if ((descriptionAttribute != null) && (enumDescription == descriptionAttribute.Description))
                {
                    returnValue = (T)(Enum.Parse(typeof(T), fieldInfo.Name));
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns whether this object supports a standard set of values that can be picked from a list.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context that can be used to extract additional information about the environment from which this converter is invoked.</param>
        /// <returns>
        /// true if <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see> should be called to find a common set of values the object supports; otherwise, false.
        /// </returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return (filteredValues == null)?base.GetStandardValuesSupported(context):true;
        }

        /// <summary>
        /// Returns a collection of standard values for the data type this converter is designed for when provided with a format context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context that can be used to extract additional information about the environment from which this converter is invoked.</param>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.TypeConverter+StandardValuesCollection"></see> that holds a standard set of valid values, or null if the data type does not support a standard set of values.
        /// </returns>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            TypeConverter.StandardValuesCollection svc = base.GetStandardValues(context);

            if (filteredValues != null)
            {
                var array = from value in Enum.GetValues(enumType).Cast<object>()
                            where filteredValues.Contains((Enum)value)
                            select value;

                svc = new TypeConverter.StandardValuesCollection(array.ToArray());
            }
            return svc;
        }
    }

}
