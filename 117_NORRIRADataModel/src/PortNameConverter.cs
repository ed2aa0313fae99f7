#region Using directives
using System;
using System.ComponentModel;
using System.Linq;
using System.Globalization;

using NORRIRA.Configuration;
#endregion

namespace NORRIRA.DataModel
{
    /// <summary>
    /// PortNameConverter provides a way to converet the PortName object to and from other data types.
    /// PortNameConverter is maps to PortName nested into Port.
    /// </summary>
    public class PortNameConverter : TermConverter
    {
        #region Constructors
        /// <summary>
        /// Public constructor
        /// </summary>
        public PortNameConverter() : base()
        { }
        #endregion

        #region Converter overrides
        /// <seealso cref="PortName"/>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string convertValue = value as string;
            if (string.IsNullOrEmpty(convertValue))
            {
                return (base.ConvertFrom(context, culture, value));
            }

            return (new PortName(convertValue));
        }
        #endregion
    }
}
