/*
 * Turns a CdmaSoftHandoffStateValue into display text using a static table of resource strings,
 * filled once when the class is first used. The table covers no soft handoff and the two-way
 * through six-way soft handoff states, and the lookup goes by key rather than by the enum's
 * numeric values.
 */
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    /// <summary>
    /// Extension methods for the CDMA SoftHandoffStateValue
    /// </summary>
    public static class ExtendsCdmaSoftHandoffStateValue
    {
        #region Fields
        /// <summary>
        /// Dictionary with string values for CdmaSoftHandoffStateValue
        /// </summary>
        private static Dictionary<CdmaSoftHandoffStateValue, string> valueStrings = new Dictionary<CdmaSoftHandoffStateValue, string>
        {
            { CdmaSoftHandoffStateValue.NoSoftHandoff, Resources.Strings.SoftHandoffState_NoSoftHandoff },
            { CdmaSoftHandoffStateValue.SoftHandoffTwoWay, Resources.Strings.SoftHandoffState_SoftHandoff2Way },
            { CdmaSoftHandoffStateValue.SoftHandoffThreeWay, Resources.Strings.SoftHandoffState_SoftHandoff3Way },
            { CdmaSoftHandoffStateValue.SoftHandoffFourWay, Resources.Strings.SoftHandoffState_SoftHandoff4Way },
            { CdmaSoftHandoffStateValue.SoftHandoffFiveWay, Resources.Strings.SoftHandoffState_SoftHandoff5Way},
            { CdmaSoftHandoffStateValue.SoftHandoffSixWay, Resources.Strings.SoftHandoffState_SoftHandoff6Way }
        };
        #endregion // Fields

        #region Public Extension Methods

        /// <summary>
        ///  Method for returning the string value of CdmaSoftHandoffStateValue
        /// </summary>
        /// <returns>The string representation of the CdmaSoftHandoffStateValue</returns>
        public static string StringValue(this CdmaSoftHandoffStateValue value)
        {
            string returnValue;
            // TryGetValue leaves returnValue null when the state has no entry, so an unmapped
            // value, such as one cast from an arbitrary integer, does not raise an exception.
            valueStrings.TryGetValue(value, out returnValue);
            // The fallback turns a missing entry or a null resource string into string.Empty, so
            // callers always get a non-null string.
            return returnValue ?? string.Empty;
        }

        #endregion // Public Extension Methods
    }
}
