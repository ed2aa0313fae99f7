using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    /// <summary>
    /// Enumeration table ported from C++ Decoder 8.3.1.102. For internal NORRIRA use only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FrameStructureTable
    {
        private static Dictionary<FrameStructure, string> table;

        public static string Lookup(FrameStructure key)
        {
            string result = String.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(FrameStructure), key))
            {
                result = Enum.GetName(typeof(FrameStructure), key);
            }
            else
            {
                //In the NORRIRA C++ implementation, enumerations used to throw a connection terminating 
                //exception when the provided value did not match any known element. Instead of throwing
                //an exception, let's return a (N/A)
                result = "(N/A)";
            }

            return result;
        }

        static FrameStructureTable()
        {
            table = new Dictionary<FrameStructure, string>()
            {
                {(FrameStructure) 0, "High chip rate on SPS" },
                {(FrameStructure) 1, "High chip rate on HS-DSCH" }
            };
        }
    }
}
