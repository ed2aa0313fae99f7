using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeTupWcdmaRrcSibPreamble{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupWcdmaRrcSibPreamble ie, FormatData formatData, TextDecoderContext context) {
            
            // UE WCDMA Uarfcn
            formatData.AddField(gnga8s.qfuvok("",18728), (object)ie.UarfcnDl);

            // Serving Cell SC
            formatData.AddField(gnga8s.qfuvok("",47783), (object)ie.PrimaryScramblingCode);

            // RRC Serving Cell SIB
            formatData.AddField(gnga8s.qfuvok("",29536), (object)ie.BlockType);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupWcdmaRrcSibPreamble ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupWcdmaRrcSibPreamble ie) {
            return gnga8s.qfuvok("",47753);            
        }
    }
}
