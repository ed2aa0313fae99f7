using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpSetOfAmrCodecModes_SpeechVersion1BitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            if (value == 0u)
            {
                return StringDecryptor.Decrypt("", 25032);
            }
            int result = 1 << bitNo;
            if (result == 128 && (value & 0x80) == 128u)
            {
                return StringDecryptor.Decrypt("", 29319);
            }
            if (result == 64 && (value & 0x40) == 64u)
            {
                return StringDecryptor.Decrypt("", 16853);
            }
            if (result == 32 && (value & 0x20) == 32u)
            {
                return StringDecryptor.Decrypt("", 62517);
            }
            if (result == 16 && (value & 0x10) == 16u)
            {
                return StringDecryptor.Decrypt("", 39062);
            }
            if (result == 8 && (value & 8u) == 8u)
            {
                return StringDecryptor.Decrypt("", 63120);
            }
            if (result == 4 && (value & 4u) == 4u)
            {
                return StringDecryptor.Decrypt("", 3199);
            }
            if (result == 2 && (value & 2u) == 2u)
            {
                return StringDecryptor.Decrypt("", 31616);
            }
            if (result == 1 && (value & 1u) == 1u)
            {
                return StringDecryptor.Decrypt("", 14614);
            }
            return string.Empty;
        }
    }
}
