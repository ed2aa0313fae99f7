using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NCOModeTypeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = StringDecryptor.Decrypt("", 17706);
            }
            return text;
        }

        static NCOModeTypeTable()
        {
            table = new Dictionary<uint, string>
            {
                {
                    0u,
                    StringDecryptor.Decrypt("", 53002)
                },
                {
                    1u,
                    StringDecryptor.Decrypt("", 40297)
                },
                {
                    2u,
                    StringDecryptor.Decrypt("", 7046)
                },
                {
                    3u,
                    StringDecryptor.Decrypt("", 60173)
                }
            };
        }
    }
}
