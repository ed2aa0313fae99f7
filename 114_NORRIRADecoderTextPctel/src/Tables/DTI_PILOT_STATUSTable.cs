namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    /// <summary>Bit values for value DTI_PILOT_STATUS</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTI_PILOT_STATUSTable
    {
        /// <summary>Lookup for value DTI_PILOT_STATUS</summary>
        /// <param name="key">Value to find</param>
        /// <returns>Lookup string</returns>
        public static string Lookup(System.UInt32 key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Undefined value";
            }

            return retVal;
        }

        /// <summary>Lookup table for DTI_PILOT_STATUS</summary>
        private static System.Collections.Generic.Dictionary<System.UInt32, string> table = new System.Collections.Generic.Dictionary<System.UInt32, string>()
        {
            { 0, "Normal" },
            { 1, "Invalid Channel" },
            { 2, "Color Code Unavailable" },
            { 3, "Signal Below Threshold" },
            { 4, "Un-scanned Channel" },
            { 5, "Invalid Channel Style" },
            { 6, "Invalid Pilot Number" },
            { 7, "Invalid Code Channel" },
            { 128, "Input Power too high for radio" },
            { 133, "No GPS Time Alignment" },
            { 134, "RF Attenuation Active" }
        };
    }
}
