using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeTupGsmBsic_8bit{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupGsmBsic_8bit ie, FormatData formatData, TextDecoderContext context) {
            String bsicStr = String.Empty;
            if (ie.invalid == 1) {
                bsicStr = gnga8s.qfuvok("",59047);
            } else {
                bsicStr = String.Format(gnga8s.qfuvok("]\u0016[\u000B]\u0017[",38), ie.ncc, ie.bcc);
            }
            formatData.AddField(gnga8s.qfuvok("",9794), bsicStr);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupGsmBsic_8bit ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupGsmBsic_8bit ie) {
            return gnga8s.qfuvok("",9794);
        }
    }
}
