using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.BitMaskTables
{
    /// <summary>
    /// Table <c>SetOfAmrCodecModes_SpeechVersion1BitMaskTable</c> designed based on 
    /// the Set of AMR codec modes encoded as Speech Version 1 element values.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SetOfAmrCodecModes_SpeechVersion1BitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            if (value == 0x0)
            {
                return "No codec rate is part of the subset";
            }

            int bitMask = 1 << bitNo;

            if ((bitMask == 0x80) && ((value & 0x80) == 0x80))
            {
                return "12.2 kbit/s codec rate is part of the subset";
            }

            if ((bitMask == 0x40) && ((value & 0x40) == 0x40))
            {
                return "10.2 kbit/s codec rate is part of the subset";
            }

            if ((bitMask == 0x20) && ((value & 0x20) == 0x20))
            {
                return "7.95 kbit/s codec rate is part of the subset";
            }

            if ((bitMask == 0x10) && ((value & 0x10) == 0x10))
            {
                return "7.40 kbit/s codec rate is part of the subset";
            }

            if ((bitMask == 0x08) && ((value & 0x08) == 0x08))
            {
                return "6.70 kbit/s codec rate is part of the subset";
            }

            if ((bitMask == 0x04) && ((value & 0x04) == 0x04))
            {
                return "5.90 kbit/s codec rate is part of the subset";
            }

            if ((bitMask == 0x02) && ((value & 0x02) == 0x02))
            {
                return "5.15 kbit/s codec rate is part of the subset";
            }

            if ((bitMask == 0x01) && ((value & 0x01) == 0x01))
            {
                return "4.75 kbit/s codec rate is part of the subset";
            }
            return string.Empty;

        }
    }
}
