using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PBCCHTimeslotTypeTable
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

        static PBCCHTimeslotTypeTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, StringDecryptor.Decrypt("", 3198));
            dictionary.Add(1u, StringDecryptor.Decrypt("", 43824));
            dictionary.Add(2u, StringDecryptor.Decrypt("", 10043));
            dictionary.Add(3u, StringDecryptor.Decrypt("", 40016));
            dictionary.Add(4u, StringDecryptor.Decrypt("", 29228));
            dictionary.Add(5u, StringDecryptor.Decrypt("", 32292));
            dictionary.Add(6u, StringDecryptor.Decrypt("", 52979));
            dictionary.Add(7u, StringDecryptor.Decrypt("", 7454));
            dictionary.Add(8u, StringDecryptor.Decrypt("", 53856));
            table = dictionary;
        }
    }
}
