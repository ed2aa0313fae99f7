namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Provides methods regarding PRIORITY_ACCESS_THR.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PRIORITY_ACCESS_THRTable
    {
        /// <summary>
        /// Gets the (text) value that corresponds to the specified key. If no such value can be
        /// provided a default (text) value is returned.
        /// </summary>
        /// <param name="key">The key that is used to lookup the (text) value.</param>
        /// <returns>The (text) value that corresponds to the specified key.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Undefined value";
            }

            return value;
        }

        /// <summary>
        /// The lookup (key/value) table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                {0, "Packet access is not allowed in the cell."},
                {1, "Spare, shall be interpreted as '000' (packet access not allowed)."},
                {2, "Spare, shall be interpreted as '000' (packet access not allowed)."},
                {3, "Packet access is allowed for priority level 1."},
                {4, "Packet access is allowed for priority level 1 to 2."},
                {5, "Packet access is allowed for priority level 1 to 3."},
                {6, "Packet access is allowed for priority level 1 to 4."},
                {7, "Spare, shall be interpreted as '110' (packet access allowed)."},
            };
    }
}
