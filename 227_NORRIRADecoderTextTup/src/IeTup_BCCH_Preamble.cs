using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeTup_BCCH_Preamble{    

        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTup_BCCH_Preamble ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE(gnga8s.qfuvok("",63531),    (object)NORRIRA.Decoder.Text.Tup.IeTupChannelNumberWithoutDecoderState.GetValueText(ie.channelNumber));
            NORRIRA.Decoder.Text.Tup.IeTupChannelNumberWithoutDecoderState.FormatIE(ie.channelNumber, formatData, context);                
            formatData.EndIE();           
            // Pseudo length
            formatData.AddField(gnga8s.qfuvok("",46772), (object)ie.L2PseudoLength);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTup_BCCH_Preamble ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTup_BCCH_Preamble ie) {
            return gnga8s.qfuvok("",55493);
        }
    }

}
