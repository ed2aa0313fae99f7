using System.CodeDom.Compiler;
using System.Collections.Generic;


namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)")]
    public static class ES_IndTable
    {
        public static string Lookup(uint key)
        {
             string value = string.Empty;
             if (!table.TryGetValue(key, out value))
             {
                 value = @"""Controlled Early Classmark Sending"" option is implemented in the MS";
             }
             return value;
        }

        private static Dictionary<uint, string> table = new Dictionary<uint, string>
            {
                { 0x0, @"""Controlled Early Classmark Sending"" option is not implemented in the MS"  }
            };
    }
}
