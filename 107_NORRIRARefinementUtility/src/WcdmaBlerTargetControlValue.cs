/*
 * Converts a byte code into a percentage label using a 65-entry table built once in the static
 * constructor. StringValue only reads the table and returns an empty string for any code the table
 * lacks.
 */
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    public static class WcdmaBlerTargetControlValue
    {
        #region Static Fields

        /// <summary>
        /// Written only by the static constructor; StringValue only reads it.
        /// </summary>
        private static Dictionary<byte, string> valueStrings;

        #endregion

        #region Constructors

        /// <summary>
        /// Runs once, before the first call to StringValue.
        /// </summary>
        static WcdmaBlerTargetControlValue()
        {
            // Keys run without gaps from 0 to 64, and the labels fall as the key rises: key 0
            // gives "1.00%", key 5 gives "0.10%" and key 64 gives "0.00000003%".
            Dictionary<byte, string> valueStrings = new Dictionary<byte, string>
                {
                    { 0, "1.00%" },
                    { 1, "0.80%" },
                    { 2, "0.60%" },
                    { 3, "0.40%" },
                    { 4, "0.20%" },
                    { 5, "0.10%" },
                    { 6, "0.08%" },
                    { 7, "0.06%" },
                    { 8, "0.05%" },
                    { 9, "0.04%" },
                    { 10, "0.03%" },
                    { 11, "0.025%" },
                    { 12, "0.02%" },
                    { 13, "0.015%" },
                    { 14, "0.01%" },
                    { 15, "0.008%" },
                    { 16, "0.006%" },
                    { 17, "0.005%" },
                    { 18, "0.004%" },
                    { 19, "0.003%" },
                    { 20, "0.0025%" },
                    { 21, "0.002%" },
                    { 22, "0.0015%" },
                    { 23, "0.001%" },
                    { 24, "0.0008%" },
                    { 25, "0.0006%" },
                    { 26, "0.0005%" },
                    { 27, "0.0004%" },
                    { 28, "0.0003%" },
                    { 29, "0.00025%" },
                    { 30, "0.0002%" },
                    { 31, "0.00015%" },
                    { 32, "0.0001%" },
                    { 33, "0.00008%" },
                    { 34, "0.00006%" },
                    { 35, "0.00005%" },
                    { 36, "0.00004%" },
                    { 37, "0.00003%" },
                    { 38, "0.000025%" },
                    { 39, "0.00002%" },
                    { 40, "0.000015%" },
                    { 41, "0.00001%" },
                    { 42, "0.000008%" },
                    { 43, "0.000006%" },
                    { 44, "0.000005%" },
                    { 45, "0.000004%" },
                    { 46, "0.000003%" },
                    { 47, "0.0000025%" },
                    { 48, "0.000002%" },
                    { 49, "0.0000015%" },
                    { 50, "0.000001%" },
                    { 51, "0.0000008%" },
                    { 52, "0.0000006%" },
                    { 53, "0.0000005%" },
                    { 54, "0.0000004%" },
                    { 55, "0.0000003%" },
                    { 56, "0.00000025%" },
                    { 57, "0.0000002%" },
                    { 58, "0.00000015%" },
                    { 59, "0.0000001%" },
                    { 60, "0.00000008%" },
                    { 61, "0.00000006%" },
                    { 62, "0.00000005%" },
                    { 63, "0.00000004%" },
                    { 64, "0.00000003%" }
                };

            // The table is filled in a local and stored in the field only once it is complete; the
            // field needs the class-name prefix because the local of the same name hides it.
            WcdmaBlerTargetControlValue.valueStrings = valueStrings;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Static method for obtaining string representation of a BLER target control value.
        /// </summary>
        /// <param name="value">The value</param>
        /// <returns>String representation of the value.</returns>
        public static string StringValue(byte value)
        {
            string txResume;
            // On a miss TryGetValue sets txResume to null, so the check below does the job of its
            // bool result; for example, bytes 65 through 255 have no entry.
            valueStrings.TryGetValue(value, out txResume);

            if (txResume != null)
            {
                return txResume;
            }
            // Unknown codes give an empty string rather than null, so callers can concatenate or
            // display the result without a null check.
            return string.Empty;
        }

        #endregion
    }
}
