namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// A Lookup Table for mapping Enums to their name counterpart
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrInternalCauseTable
    {
        /// <summary>
        /// The dictionary that is a Key-Value pairing
        /// </summary>
        private static System.Collections.Generic.Dictionary<uint, string> table;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Object"/> class.
        /// </summary>
        static RrInternalCauseTable()
        {
            var tableInit = new System.Collections.Generic.Dictionary<uint, string>();
            tableInit.Add(0, "Crc Error Burst -> Hard (Internal)");
            tableInit.Add(1, "All SSs passive");
            tableInit.Add(2, "BQ Drop");
            tableInit.Add(3, "BS not Reserved");
            tableInit.Add(4, "Cnf Rxd Second Time Wo Any New To Ack");
            tableInit.Add(5, "Cs Rc Crc Error");
            tableInit.Add(6, "Ctx Deact Due To Cell Reselect");
            tableInit.Add(7, "Ctx Deact Due To Qa Mismatch");
            tableInit.Add(8, "Ctx Deact Due To Radio Cond. Not Satisfied");
            tableInit.Add(9, "Ctx Replace No Service");
            tableInit.Add(10, "Ctx Replace No Sys Info");
            tableInit.Add(11, "Ctx Replace Rlc Failure");
            tableInit.Add(12, "Ctx Replace Srv Domain Missmatch");
            tableInit.Add(13, "Ctx 3Gor2G Cell Sel Allowed");
            tableInit.Add(14, "Diff Tn Cs");
            tableInit.Add(15, "Ps No Conn In Plmn Srch");
            tableInit.Add(16, "Ps Xfr Not Allowed");
            table = tableInit;
        }

        /// <summary>
        /// A function to provide a name string for a value passed into it
        /// </summary>
        /// <returns>The name as a string</returns>
        /// <param name="key">The value to look up</param>
        public static string Lookup(uint key)
        {
            string str = string.Empty;
            if (!table.TryGetValue(key, out str))
            {
                str = "Unknown value";
            }

            return str;
        }
    }
}
