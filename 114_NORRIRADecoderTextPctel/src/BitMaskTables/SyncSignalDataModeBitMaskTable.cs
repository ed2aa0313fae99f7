namespace NORRIRA.Decoder.Text.Pctel.BitMaskTables
{
    using System.CodeDom.Compiler;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SyncSignalDataModeBitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            if (value == 0) return "No Sync Signal Data Mode Selected";

            int mask = 1 << bitNo;

            if (mask == 0x00000001 && (value & 0x00000001) == 0x00000001)
            {
                return "Time Offset";
            }

            if (mask == 0x00000002 && (value & 0x00000002) == 0x00000002)
            {
                return "PSCH RQ/RP";
            }

            if (mask == 0x00000004 && (value & 0x00000004) == 0x00000004)
            {
                return "SSCH RQ/RP";
            }

            if (mask == 0x00000008 && (value & 0x00000008) == 0x00000008)
            {
                return "SCH CINR";
            }

            if (mask == 0x00000100 && (value & 0x00000100) == 0x00000100)
            {
                return "PSCH RP";
            }

            if (mask == 0x00000200 && (value & 0x00000200) == 0x00000200)
            {
                return "PSCH RQ";
            }

            if (mask == 0x00000400 && (value & 0x00000400) == 0x00000400)
            {
                return "SSCH RP";
            }

            if (mask == 0x00000800 && (value & 0x00000800) == 0x00000800)
            {
                return "SSCH RQ";
            }

            return string.Empty;
        }
    }
}
