namespace NORRIRA.RouteUtility
{
    using System.Collections.Generic;

    /// <summary>
    /// Extension class introducing the StringValue to the UnattendedModeStaus enumeration.
    /// </summary>
    public static class ExtendsUnattendedModeStatus
    {
        /// <summary>
        /// Returns the custom string representation of the UnattendedModeStatus enumeration value as a string. To get more features in the value have to be registered in the dictionary.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string StringValue(this UnattendedModeStatus value)
        {
            string result = string.Empty;
            // For an unregistered value, TryGetValue sets result to null, overwriting the initial
            // empty string. The ?? turns it back into an empty string rather than the enum name.
            unattendedModeStatusStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        /// <summary>
        /// Dictionary containing the strings representing the UnattendedModeStatus enums.
        /// </summary>

        private static Dictionary<UnattendedModeStatus, string> unattendedModeStatusStrings = new Dictionary<UnattendedModeStatus, string>
        {
            { UnattendedModeStatus.Waiting, "Waiting for logfiles to arrive" },
            { UnattendedModeStatus.Decrypting, "Decrypting logfile" },
            { UnattendedModeStatus.FlushingResultFile, "Writing result file" }
        };
    }
}
