namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Text;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RLC_ETable
    {
        public static string Lookup( uint key )
        {
            string result = string.Empty;
            if ( !table.TryGetValue( key, out result ) )
            {
                result = "Undefined value";
            }
            return result;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>() {
							{ 0, "The next field is data"},
							{ 1, "The next field is Length Indicator and E bit"}
				};
    }
}
