namespace NORRIRA.Decoder.Text.Qualcomm.BitMaskTables
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class REGISTRATION_BITMASKBitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            if (value == 0)
                return "No registration type set";
            int num = 1 << bitNo;
            switch (num)
            {
                case 1:
                    if ((value & 1U) != 1U)
                        break;
                    return "Power-up";
                case 2:
                    if ((value & 2U) != 2U)
                        break;
                    return "Power-down";
                case 4:
                    if ((value & 4U) == 4U)
                        return "Timer";
                  break;
            }
            return string.Empty;
        }
    }
}
