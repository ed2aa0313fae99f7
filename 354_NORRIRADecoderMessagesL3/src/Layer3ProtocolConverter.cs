/*
 * Converts enum values to and from text through each field's Description attribute, handling
 * comma-joined flag combinations. ConvertTo maps each name to its description, or keeps the name
 * when there is none. ConvertFrom maps descriptions back to field names and hands the joined names
 * to Enum.Parse. Both directions accept only strings and use the enum type captured at
 * construction.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    public class Layer3ProtocolConverter : EnumConverter
    {
        /// <summary>
        /// Kept for the reflection lookups, which need the concrete enum type.
        /// </summary>
        private Type m_enumType;

        public Layer3ProtocolConverter(Type type)
            : base(type)
        {
            m_enumType = type;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string);
        }

        public override object ConvertTo(
            ITypeDescriptorContext context,
            CultureInfo culture,
            object value,
            Type destinationType)
        {
            StringBuilder stb = new StringBuilder();

            if (null != value)
            {
                foreach (string eVal in value.ToString().Split(','))
                {
                    // Parsing each part and taking Enum.GetName yields the declared field name,
                    // whose FieldInfo carries the Description attribute.
                    FieldInfo fi = m_enumType.GetField(Enum.GetName(m_enumType, Enum.Parse(m_enumType, eVal)));
                    DescriptionAttribute dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

                    if (stb.Length > 0)
                    {
                        stb.Append(", ");
                    }

                    // With descriptions Alpha and Beta on flags A and B, the value A | B becomes
                    // "Alpha, Beta".
                    if (null != dna)
                    {
                        stb.Append(dna.Description);
                    }
                    else
                    {
                        stb.Append(eVal);
                    }
                }

                return stb.ToString();
            }

            // A null value falls through to the base EnumConverter.
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(
            ITypeDescriptorContext context,
            CultureInfo culture,
            object value)
        {
            if (value is string)
            {
                StringBuilder stb = new StringBuilder();

                string srcVal = (null != value) ? (value).ToString() : String.Empty;

                foreach (string eVal in srcVal.Split(','))
                {
                    // Each trimmed part is compared to every field's Description by exact, case-sensitive
                    // text, and the first match wins.
                    foreach (FieldInfo fi in m_enumType.GetFields())
                    {
                        DescriptionAttribute dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

                        if ((null != dna) && eVal.Trim() == dna.Description)
                        {
                            if (stb.Length > 0)
                            {
                                stb.Append(", ");
                            }

                            stb.Append(fi.Name);

                            break;
                        }
                    }
                }

                // If no part matched a description, the whole input is parsed as enum names, so
                // "A, B" still converts. Once any part matches, unmatched parts are left out.
                if (0 == stb.Length)
                {
                    stb.Append(srcVal);
                }

                // Enum.Parse throws an ArgumentException when the joined text names no field of
                // the enum.
                return Enum.Parse(m_enumType, stb.ToString());
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
