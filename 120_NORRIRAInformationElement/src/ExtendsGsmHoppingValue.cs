using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Domain.Refinement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element Hopping Value based on the Enumeration <see cref="GsmHoppingValue"/>.
    /// The descriptor for this information element is <see cref="GsmHoppingDescriptor"/>.
    /// </summary>
    public static class ExtendsGsmHoppingValue
    {
        /// <summary>
        /// A DataModel of the HoppingValue
        /// </summary>
        private static readonly Dictionary<GsmHoppingValue, string> GsmHoppingValueStrings;

        /// <summary>
        /// String value of the Enumeration 
        /// </summary>
        /// <param name="value">Gsm Hopping Value</param>
        /// <returns>Return string value that represent the Enumeration</returns>
        public static string StringValue(this GsmHoppingValue value)
        {
            string stringValue;
            GsmHoppingValueStrings.TryGetValue(value, out stringValue);
            if (stringValue == null)
            {
                stringValue = string.Empty;
            }

            return stringValue;
        }
        static ExtendsGsmHoppingValue()
        {
            GsmHoppingValueStrings = new Dictionary<GsmHoppingValue, string>
            { 
                { GsmHoppingValue.None, string.Empty },
                { GsmHoppingValue.Yes, 5.ToString(CultureInfo.InvariantCulture) },
                { GsmHoppingValue.No, 0.ToString(CultureInfo.InvariantCulture) },
            };
        }
    }
}
