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
    public static class NokiaTtiSizeTable
    {
        private static Dictionary<NokiaTtiSize, string> table;

        public static string Lookup(NokiaTtiSize key)
        {
            string result = String.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(NokiaTtiSize), key))
            {
                result = Enum.GetName(typeof(NokiaTtiSize), key);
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

        static NokiaTtiSizeTable()
        {
            table = new Dictionary<NokiaTtiSize, string>();
            table.Add((NokiaTtiSize)(0), "10");
            table.Add((NokiaTtiSize)(1), "20");
        }
    }
}
