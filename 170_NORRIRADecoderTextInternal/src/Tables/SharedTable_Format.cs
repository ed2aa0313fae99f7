namespace NORRIRA.Decoder.Text.Internal.Tables
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Formatter for the Standalone Table 'BAND_TBL'.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class BandTblTable
    {
        /// <summary>
        /// The table definition as a Dictionary object.
        /// </summary>
        private static System.Collections.Generic.Dictionary<uint, string> table;

        /// <summary>
        ///  Static constructor for Table 'BAND_TBL'
        /// </summary>
        static BandTblTable()
        {
            System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, Strings.Decode("ĔĆ", 2514));
            table.Add(1, Strings.Decode("ğę", 970));
            table.Add(2, Strings.Decode("ÀÂ", 50138));
            table.Add(3, Strings.Decode("ąííþýüáô", 51115));
            table.Add(4, Strings.Decode("ĥĭ", 25693));
            table.Add(5, Strings.Decode("çğ", 49928));
            table.Add(6, Strings.Decode("ĖćăĔĤáĬ", 24493));
            table.Add(7, Strings.Decode("ĖÿĭÏðńòġģ", 55896));
            table.Add(8, Strings.Decode("ĖÿĭÏðńòú", 24995));
            table.Add(9, Strings.Decode("ĖÿĭÏðńòĞģ", 27031));
            table.Add(10, Strings.Decode("Ŕĕø", 31912));
            table.Add(11, Strings.Decode("ýĹĴĊĸ", 54287));
            table.Add(12, Strings.Decode("ýĹĴĊĸĠ", 40677));
            table.Add(13, Strings.Decode("ŎŞŪõŪơŎÿīĽ", 4403));
            table.Add(14, Strings.Decode("ŎŞŪõŪơŎÿĺĽ", 45594));
            table.Add(15, Strings.Decode("ŎŞŪõŪơŎÿĹĽ", 15195));
            table.Add(16, Strings.Decode("ŎŞŪõŪơŎÿĴĽ", 23770));
            table.Add(17, Strings.Decode("ãĎđăĤĔ", 7910));
            BandTblTable.table = table;
        }
        
        /// <summary>
        /// Lookup the value associated with the supplied key in the local table.
        /// </summary>
        /// <returns>The value associated with the supplied key in the local table.</returns>
        /// <param name='key'>
        /// The key to locate.
        /// </param>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((false == table.TryGetValue(key, out value)))
            {
                value = Strings.Decode("±Ì°", 21485);
            }
            
            return value;
        }
    }
    
    /// <summary>
    /// Formatter for the Standalone Table 'MSG_CODE_TBL'.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MsgCodeTblTable
    {
        /// <summary>
        /// The table definition as a Dictionary object.
        /// </summary>
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        /// <summary>
        ///  Static constructor for Table 'MSG_CODE_TBL'
        /// </summary>
        static MsgCodeTblTable()
        {
            System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(1, Strings.Decode("÷ñò", 43251));
            table.Add(2, Strings.Decode("ĵľ", 19249));
            table.Add(3, Strings.Decode("ĵŔĢ", 7248));
            MsgCodeTblTable.table = table;
        }
        
        /// <summary>
        /// Lookup the value associated with the supplied key in the local table.
        /// </summary>
        /// <returns>The value associated with the supplied key in the local table.</returns>
        /// <param name='key'>
        /// The key to locate.
        /// </param>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((false == table.TryGetValue(key, out value)))
            {
                value = Strings.Decode("üįøĠĸÙĸ", 25882);
            }
            
            return value;
        }
    }
    
    /// <summary>
    /// Formatter for the Standalone Table 'MODE_TBL'.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ModeTblTable
    {
        /// <summary>
        /// The table definition as a Dictionary object.
        /// </summary>
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        /// <summary>
        ///  Static constructor for Table 'MODE_TBL'
        /// </summary>
        static ModeTblTable()
        {
            System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(1, Strings.Decode("÷ÿüƬļüµöŸ", 62733));
            table.Add(3, Strings.Decode("÷ÿüƬļüµôŸ", 39396));
            table.Add(2, Strings.Decode("÷ÿüƬļüµ÷ŝŢ", 39175));
            ModeTblTable.table = table;
        }
        
        /// <summary>
        /// Lookup the value associated with the supplied key in the local table.
        /// </summary>
        /// <returns>The value associated with the supplied key in the local table.</returns>
        /// <param name='key'>
        /// The key to locate.
        /// </param>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((false == table.TryGetValue(key, out value)))
            {
                value = Strings.Decode("ĶĹîĽĿøëÿ", 16058);
            }
            
            return value;
        }
    }
}
