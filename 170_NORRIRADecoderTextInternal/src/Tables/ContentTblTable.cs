using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Internal.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ContentTblTable
    {
        /// <summary>
        /// Dictionary table instance used form performance optimization
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Return a text representation corresponding to a table key.
        /// </summary>
        /// <returns>
        /// a text representation corresponding to the table key.
        /// </returns>
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                result = "Not Found";
            }

            return result;
        }

        /// <summary>
        /// Static contructor intializing the data structures for look-up
        /// </summary>
        static ContentTblTable()
        {
            Dictionary<uint, string> builtTable = new Dictionary<uint, string>();
            builtTable.Add((uint)0x00000000, "Default");
            builtTable.Add((uint)0x00000001, "Snapshot report");
            builtTable.Add((uint)0x00000002, "Table segmentation info");
            builtTable.Add((uint)0x00000003, "Table segment list");
            builtTable.Add((uint)0x00000004, "Table segment data");
            builtTable.Add((uint)0x00000005, "Trigger update");

            table = builtTable;
        }
    }
}
