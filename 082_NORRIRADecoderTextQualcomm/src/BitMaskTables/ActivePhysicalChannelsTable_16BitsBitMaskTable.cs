using System.CodeDom.Compiler;

// Tables mapping the qualcomm qxdm diag code tables to string: Programmer generated 
namespace NORRIRA.Decoder.Text.Qualcomm.BitMaskTables
{
    /// <summary>
    /// This class is for supporting mapping the qualcomm spec. 
    /// for example 0x8006 - qualcomm spec 80-V3163-21_F_LOG_CODES_INTERFACE_SPECIFICATION_(LCIS) on page 161.
    /// The qualcomm spec is a specification for how qualcomm qxdm diag is built.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ActivePhysicalChannelsTable_16BitsBitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            int bitMask = 1 << bitNo;
            if (bitMask == 0x0001 && ((value & 0x0001) == 0x0001))
            {
                return "DPCH Active";
            }
            else if (bitMask == 0x0002 && ((value & 0x0002) == 0x0002))
            {
                return "HS DSCH Active";
            }
            else if (bitMask == 0x0004 && ((value & 0x0004) == 0x0004))
            {
                return "HS SCCH Active";
            }
            else if (bitMask == 0x0008 && ((value & 0x0008) == 0x0008))
            {
                return "E DCH Active";
            }
            else if (bitMask == 0x0010 && ((value & 0x0010) == 0x0010))
            {
                return "PRACH Active";
            }
            else if (bitMask == 0x0020 && ((value & 0x0020) == 0x0020))
            {
                return "CPCH Active";
            }
            else if (bitMask == 0x0040 && ((value & 0x0040) == 0x0040))
            {
                return "P CPICH";
            }
            else if (bitMask == 0x0080 && ((value & 0x0080) == 0x0080))
            {
                return "P CCPCH";
            }
            else if (bitMask == 0x0100 && ((value & 0x0100) == 0x0100))
            {
                return "P SCH";
            }
            else if (bitMask == 0x0200 && ((value & 0x0200) == 0x0200))
            {
                return "S SCH";
            }
            else if (bitMask == 0x0400 && ((value & 0x0400) == 0x0400))
            {
                return "S CCPCH";
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
