using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeCellMeasuredResults_v920ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalcsgIdentity != null){
                formatData.BeginIE("csgIdentity", ie.OptionalcsgIdentity.GetValueText());
                ie.OptionalcsgIdentity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalcsgMemberIndication != null){
                formatData.BeginIE("csgMemberIndication: member", ie.OptionalcsgMemberIndication.GetValueText());
                ie.OptionalcsgMemberIndication.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults_v920ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellMeasuredResults_v920ext ie)
        {
            return "CellMeasuredResults_v920ext";
        }
    } // class
} // ns
