using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellBarrAccessTypeBitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            if (value == 0u)
            {
                return StringDecryptor.Decrypt("", 25586);
            }
            int num = 1 << bitNo;
            if (num == 1 && (value & 1u) == 1u)
            {
                return StringDecryptor.Decrypt("", 3882);
            }
            if (num == 2 && (value & 2u) == 2u)
            {
                return StringDecryptor.Decrypt("", 20849);
            }
            return string.Empty;
        }
    }
}
