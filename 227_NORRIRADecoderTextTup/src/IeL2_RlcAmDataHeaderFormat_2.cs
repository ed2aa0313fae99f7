using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Tup.Tables;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeL2_RlcAmDataHeaderFormat_2{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmDataHeaderFormat_2 ie, FormatData formatData, TextDecoderContext context) {

            formatData.AddField(gnga8s.qfuvok("",27648),              (object)ie.TimeOffset);
            // Radio bearer
            formatData.AddField(gnga8s.qfuvok("",28549),              (object)ie.RadioBearerId);
            if (ie.PduArray != null) {
                formatData.BeginArray(gnga8s.qfuvok("",28966),   (object)string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeL2_AmdPduHeader _PduArray in ie.PduArray) {
                    String _PduArrayString = string.Empty;
                    formatData.BeginArrayItem(_PduArrayString);
                    Text.L3.IeL2_AmdPduHeader.FormatIE(_PduArray, formatData, context );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmDataHeaderFormat_2 ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmDataHeaderFormat_2 ie) {
            return gnga8s.qfuvok("",57439);
        }
    }
}
