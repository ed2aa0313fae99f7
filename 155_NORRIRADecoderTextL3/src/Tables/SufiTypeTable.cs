namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Text;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SufiTypeTable
    {
        public static string Lookup( uint key )
        {
            string result = string.Empty;
            if ( !table.TryGetValue( key, out result ) )
            {
                result = "Reserved";
            }
            return result;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>() {
							{ 0, "NO_MORE"},
							{ 1, "WINDOW"},
							{ 2, "ACK"},
							{ 3, "LIST"},
							{ 4, "BITMAP"},
							{ 5, "RLIST"},
							{ 6, "MRW"},
							{ 7, "MRW_ACK"}
				};
    }
}
