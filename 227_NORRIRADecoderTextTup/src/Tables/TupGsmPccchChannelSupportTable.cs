using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Tup.Tables
{
    /// <summary>
    /// Formats the PCCCH Channel Support value to a string.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TupGsmPccchChannelSupportTable
    {
        /// <summary>
        /// The dictionary that repesents the lookup table.
        /// </summary>
        static Dictionary<uint, string> table;

        /// <summary>
        /// Looks up the PCCCH Channel Support text for the given value.
        /// </summary>
        /// <param name="key">The value to lookup.</param>
        /// <returns>The look up text.</returns>
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (table.TryGetValue(key, out retVal) == false)
                retVal = "PPCCH Not Supported";

            return retVal;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TupGsmPccchChannelSupportTable"/> static class.
        /// </summary>
        static TupGsmPccchChannelSupportTable()
        {
            table = new Dictionary<uint, string>();
            table.Add( 0U, "PPCCH Not Supported" );
            table.Add( 1U, "PPCCH Supported" );
        }
    }
}
