using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SndcpDataCompressionTypeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = StringDecryptor.Decrypt("", 43559);
            }
            return text;
        }

        static SndcpDataCompressionTypeTable()
        {
            table = new Dictionary<uint, string>
            {
                {
                    0u,
                    StringDecryptor.Decrypt("", 9922)
                },
                {
                    1u,
                    StringDecryptor.Decrypt("", 2481)
                }
            };
        }
    }
}
