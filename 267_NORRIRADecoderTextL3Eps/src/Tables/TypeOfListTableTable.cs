namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    
    /// <summary>
    ///Lookup table TypeOfListTable
    ///</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TypeOfListTableTable
    {
        /// <summary>
        /// lookup table
        /// </summary>
        private static Dictionary<uint, string> table;
        /// <summary>
        /// Static lookup method
        /// </summary>
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
                result = "";
            return result;
        }
        static TypeOfListTableTable()
        {
            table = new Dictionary<uint, string>() {
                    {0x00, "Disable"},
                    {0x01, "Enable FPLMN Only"},
                    {0x02, "Enable User Controlled PLMN Only"}
                };
        }
    }
}
