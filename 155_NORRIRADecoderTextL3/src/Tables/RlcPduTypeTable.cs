namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Text;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RlcPduTypeTable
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
							{ 0, "STATUS"},
							{ 1, "RESET"},
							{ 2, "RESET ACK"}
				};
    }
}
