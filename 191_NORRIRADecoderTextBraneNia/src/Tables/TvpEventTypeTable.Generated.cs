using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpEventTypeTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = StringDecryptor.Decrypt("", 31650);
            }
            return text;
        }

        static TvpEventTypeTable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, StringDecryptor.Decrypt("", 21356));
            dictionary.Add(1u, StringDecryptor.Decrypt("", 63204));
            dictionary.Add(2u, StringDecryptor.Decrypt("", 23457));
            dictionary.Add(3u, StringDecryptor.Decrypt("", 44461));
            dictionary.Add(4u, StringDecryptor.Decrypt("", 4404));
            dictionary.Add(5u, StringDecryptor.Decrypt("", 24982));
            dictionary.Add(6u, StringDecryptor.Decrypt("", 28071));
            dictionary.Add(7u, StringDecryptor.Decrypt("", 3599));
            dictionary.Add(8u, StringDecryptor.Decrypt("", 12641));
            table = dictionary;
        }
    }
}
