namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    /// <summary>
    /// Class containing VccHandoverTypeValue string conversion methods.
    /// </summary>
    public static class ExtendsVccHandoverTypeValue
    {
        static private Dictionary<VccHandoverTypeValue, string> VccHandoverTypeValueStrings;

        static ExtendsVccHandoverTypeValue()
        {
            Dictionary<VccHandoverTypeValue, string> vccHandoverTypeValueStrings = new Dictionary<VccHandoverTypeValue, string>();

            vccHandoverTypeValueStrings.Add(VccHandoverTypeValue.SrVcc,       "SrVcc");
            vccHandoverTypeValueStrings.Add(VccHandoverTypeValue.DrVcc,       "DrVcc");

            VccHandoverTypeValueStrings = vccHandoverTypeValueStrings;
        }
        /// <summary>
        /// Static method for obtaining string representation of an VccHandoverTypeValue.
        /// </summary>
        /// <param name="value">The value</param>
        /// <returns>String representation of the value.</returns>
        public static string StringValue(this VccHandoverTypeValue value)
        {
            string concStatus;

            if (VccHandoverTypeValueStrings.TryGetValue(value, out concStatus))
            {
                return concStatus;
            }
            return "- ";
        }
    }
}
