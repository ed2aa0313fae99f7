namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    /// <summary>Bit values for value DTI_DSP_SOFWARE_TYPE_CODE</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTI_DSP_SOFWARE_TYPE_CODESTable
    {
        /// <summary>Lookup for value DTI_DSP_SOFWARE_TYPE_CODE</summary>
        /// <param name="key">Value to find</param>
        /// <returns>Lookup string</returns>
        public static string Lookup(System.UInt32 key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Reserved";
            }

            return retVal;
        }

        /// <summary>Lookup table for DTI_DSP_SOFWARE_TYPE_CODE</summary>
        private static System.Collections.Generic.Dictionary<System.UInt32, string> table = new System.Collections.Generic.Dictionary<System.UInt32, string>()
        {
            { 1, "3GPP WCDMA" },
            { 2, "IS-95 + IS-2000" },
            { 3, "IS-856" },
            { 4, "iDEN" },
            { 5, "3GPP TDSCDMA + GSM + WCDMA" },
            { 6, "WiMAX" },
            { 7, "LTE" },
            { 8, "TD-LTE" }
        };
    }
}
