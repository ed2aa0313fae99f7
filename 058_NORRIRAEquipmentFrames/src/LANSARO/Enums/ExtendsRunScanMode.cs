namespace NORRIRA.Equipment.Frames.LANSARO.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Extends the run scan mode.
    /// </summary>
    public static class ExtendsRunScanMode
    {
        /// <summary>
        /// RunScanModes to strings.
        /// </summary>
        private static Dictionary<RunScanMode, string> RunScanModeStrings =
            new Dictionary<RunScanMode, string>
                {
                    { RunScanMode.Auto, "Auto" },
                    { RunScanMode.Manual, "Manual" },
                    { RunScanMode.Immediate, "Immediate" }
                };

        /// <summary>
        /// Strings the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>A string value.</returns>
        public static string StringValue(this RunScanMode value)
        {
            string output;
            RunScanModeStrings.TryGetValue(value, out output);
            if (output == null)
            {
                return string.Empty;
            }

            return output;
        }
    }
}
