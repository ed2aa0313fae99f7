using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_RE_MappingQCL_ConfigId_r11 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_RE_MappingQCL_ConfigId_r11 ie, FormatData formatData, TextDecoderContext context) {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_RE_MappingQCL_ConfigId_r11 ie) {
            string _cs = string.Empty;

            _cs =  string.Format("{0}", ie.PDSCH_RE_MappingQCL_ConfigId_r11)  ;
            return _cs;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_RE_MappingQCL_ConfigId_r11 ie) {
            return "PDSCH-RE-MappingQCL-ConfigId-r11";
        }
    }
}
