namespace NORRIRA.Decoder.Text.Internal.Tables
{
    /// <summary>
    /// Lookup table for InternalEquipmentInfoType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class InternalEquipmentInfoTypeTable
    {
        private static System.Collections.Generic.Dictionary<uint,string> table;

        /// <summary>
        /// Retrieve the name associated with the given key.
        /// </summary>
        /// <param name="key">Value used to lookup the associated name</param>
        /// <returns>Name associated with key.</returns>
        public static string Lookup(uint key)
        {
            string name = string.Empty;
            if (!table.TryGetValue(key, out name))
            {
                name = DisplayStrings.UNDEFINED_TABLE_VALUE;
            }
            return name;
        }

        static InternalEquipmentInfoTypeTable()
        {
            System.Collections.Generic.Dictionary<uint,string> loadTable = new System.Collections.Generic.Dictionary<uint,string>();
            loadTable.Add(0x00,"Type 0");
            loadTable.Add(0x01,"Type 1");
            loadTable.Add(0x02,"Type 2");
            loadTable.Add(0x03,"Type 3");
            table = loadTable;
        }
    }
}
