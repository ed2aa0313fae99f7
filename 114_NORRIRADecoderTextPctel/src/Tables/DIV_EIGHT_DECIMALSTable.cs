namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    /// <summary>Bit values for value DIV_EIGHT</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DIV_EIGHT_DECIMALSTable
    {
        /// <summary>Lookup for value DIV_EIGHT</summary>
        /// <param name="key">Value to find</param>
        /// <returns>Lookup string</returns>
        public static string Lookup(System.Int32 key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "Undefined value";
            }

            return retVal;
        }

        /// <summary>Lookup table for DIV_EIGHT</summary>
        private static System.Collections.Generic.Dictionary<System.Int32, string> table = new System.Collections.Generic.Dictionary<System.Int32, string>()
        {
            { 0, "0" },
            { 1, "125" },
            { 2, "25" },
            { 3, "375" },
            { 4, "5" },
            { 5, "625" },
            { 6, "75" },
            { 7, "875" }
        };
    }
}
