using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum NokiaAmrMode8Bit
    {
        Amr4p75    = 0x00,
        Amr5p15    = 0x01,
        Amr5p9     = 0x02,
        Amr6p7     = 0x03,
        Amr7p4     = 0x04,
        Amr7p95    = 0x05,
        Amr10p2    = 0x06,
        Amr12p2    = 0x07,
        AmrWb6p60  = 0x08,
        AmrWb8p85  = 0x09,
        AmrWb12p65 = 0x0A,
        Invalid    = 0x0B,
        // Names that 007's NokiaAmrMode8BitTable lists: the same codec modes by their rates; the three it names beyond
        // them take numbers past the decoded ones (guess).
        AMR_Mode_475 = Amr4p75,
        AMR_Mode_515 = Amr5p15,
        AMR_Mode_590 = Amr5p9,
        AMR_Mode_670 = Amr6p7,
        AMR_Mode_740 = Amr7p4,
        AMR_Mode_795 = Amr7p95,
        AMR_Mode_1020 = Amr10p2,
        AMR_Mode_1220 = Amr12p2,
        Undefined = Invalid,
        AMR_Mode_1060 = 0x0C,
        AMR_Mode_590_octet_aligned = 0x0D,
        AMR_Mode_SID = 0x0E,
    }
}
