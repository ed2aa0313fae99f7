using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpSetOfAmrCodecModes_SpeechVersion2BitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            if (value == 0u)
            {
                return StringDecryptor.Decrypt("", 25032);
            }
            int num = 1 << bitNo;
            if (num == 16 && (value & 0x10) == 16u)
            {
                return StringDecryptor.Decrypt("", 53519);
            }
            if (num == 8 && (value & 8u) == 8u)
            {
                return StringDecryptor.Decrypt("", 18060);
            }
            if (num == 4 && (value & 4u) == 4u)
            {
                return StringDecryptor.Decrypt("", 18444);
            }
            if (num == 2 && (value & 2u) == 2u)
            {
                return StringDecryptor.Decrypt("", 37685);
            }
            if (num == 1 && (value & 1u) == 1u)
            {
                return StringDecryptor.Decrypt("", 47976);
            }
            return string.Empty;
        }
    }
}
