using System.CodeDom.Compiler;

// Tables mapping the qualcomm qxdm diag code tables to string: Programmer generated 
namespace NORRIRA.Decoder.Text.Qualcomm.BitMaskTables
{
    /// <summary>
    /// This class is for supporting mapping the qualcomm spec. 
    /// for example 0x8007 - qualcomm spec 80-V3163-21_F_LOG_CODES_INTERFACE_SPECIFICATION_(LCIS) on page 163.
    /// The qualcomm spec is a specification for how qualcomm qxdm diag is built.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ActivePhysicalChannelsTable_32BitsBitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
			int bitMask = 1 << bitNo;
			if (bitMask == 0x00000001 && ((value & 0x00000001) == 0x00000001))
			{
				return "DPCH Active";
			}
			else if(bitMask == 0x00000002 && ((value & 0x00000002) == 0x00000002))
			{
				return "HS DSCH Active";
			}
			else if(bitMask == 0x00000004 && ((value & 0x00000004) == 0x00000004))
			{
				return "HS SCCH Active";
			}
			else if(bitMask == 0x00000008 && ((value & 0x00000008) == 0x00000008))
			{
				return "E DCH Active";
			}
			else if(bitMask == 0x00000010 && ((value & 0x00000010) == 0x00000010))
			{
				return "PRACH Active";
			}
			else if(bitMask == 0x00000020 && ((value & 0x00000020) == 0x00000020))
			{
				return "CPCH Active";
			}
			else if(bitMask == 0x00000040 && ((value & 0x00000040) == 0x00000040))
			{
				return "P CPICH";
			}
			else if(bitMask == 0x00000080 && ((value & 0x00000080) == 0x00000080))
			{
				return "P CCPCH";
			}
			else if(bitMask == 0x00000100 && ((value & 0x00000100) == 0x00000100))
			{
				return "P SCH";
			}
			else if(bitMask == 0x00000200 && ((value & 0x00000200) == 0x00000200))
			{
				return "S SCH";
			}
			else if(bitMask == 0x00000400 && ((value & 0x00000400) == 0x00000400))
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
