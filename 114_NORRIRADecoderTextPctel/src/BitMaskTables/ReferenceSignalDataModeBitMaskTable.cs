namespace NORRIRA.Decoder.Text.Pctel.BitMaskTables
{
    using System.CodeDom.Compiler;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ReferenceSignalDataModeBitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            if (value == 0) return "No Reference Signal Data Mode Selected";

            int mask = 1 << bitNo;

            if (mask == 0x00000001 && (value & 0x00000001) == 0x00000001)
            {
                return "Time Offset";
            }

            if (mask == 0x00000002 && (value & 0x00000002) == 0x00000002)
            {
                return "RS RQ/RP";
            }

            if (mask == 0x00000004 && (value & 0x00000004) == 0x00000004)
            {
                return "RS RQi/RPi";
            }

            if (mask == 0x00000008 && (value & 0x00000008) == 0x00000008)
            {
                return "RS CINR";
            }

            if (mask == 0x00000010 && (value & 0x00000010) == 0x00000010)
            {
                return "RB RSRP";
            }

            if (mask == 0x00000020 && (value & 0x00000020) == 0x00000020)
            {
                return "RB RSRQ";
            }

            if (mask == 0x00000040 && (value & 0x00000040) == 0x00000040)
            {
                return "RB RSCINR";
            }

            if (mask == 0x00000080 && (value & 0x00000080) == 0x00000080)
            {
                return "Delay Spread";
            }

            if (mask == 0x00000100 && (value & 0x00000100) == 0x00000100)
            {
                return "RS RP";
            }

            if (mask == 0x00000200 && (value & 0x00000200) == 0x00000200)
            {
                return "RS RQ";
            }

            return string.Empty;
        }
    }
}
