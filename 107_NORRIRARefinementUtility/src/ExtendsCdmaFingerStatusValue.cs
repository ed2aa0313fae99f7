namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    /// <summary>
    /// Extension methods for the CDMA FingerStatusValue
    /// </summary>
    public static class ExtendsCdmaFingerStatusValue
    {
        /// <summary>
        /// Dictionary with string values for CdmaFingerStatusValues
        /// </summary>
        private static Dictionary<CdmaFingerStatusValues, string> CdmaFingerStatusValueStrings = new Dictionary<CdmaFingerStatusValues, string>
        {
            { CdmaFingerStatusValues.Assigned, Resources.Strings.FingerState_Assigned },
            { CdmaFingerStatusValues.Locked, Resources.Strings.FingerState_Locked },
            { CdmaFingerStatusValues.Reference, Resources.Strings.FingerState_Reference }
        };

        /// <summary>
        ///  Method for returning the string value of CdmaFingerStatusValues.
        /// </summary>
        /// <returns>The string representation of the CdmaFingerStatusValues.</returns>
        public static string StringValue(this CdmaFingerStatusValues value)
        {
            string returnValue;
            CdmaFingerStatusValueStrings.TryGetValue(value, out returnValue);
            return returnValue ?? string.Empty;
        }
    }
}
