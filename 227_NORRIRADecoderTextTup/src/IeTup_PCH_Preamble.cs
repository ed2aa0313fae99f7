using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Tup.Tables;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeTup_PCH_Preamble{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTup_PCH_Preamble ie, FormatData formatData, TextDecoderContext context) {

            formatData.AddField(gnga8s.qfuvok("",2498),  String.Format(gnga8s.qfuvok("",5886), ie.directedToThisMs, TupMessageTargetTable.Lookup(ie.directedToThisMs)));

            // Pseudo length
            formatData.AddField(gnga8s.qfuvok("",46772), (object)ie.L2PseudoLength);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTup_PCH_Preamble ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTup_PCH_Preamble ie) {
            return gnga8s.qfuvok("",31622);
        }
    }
}
