using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapBurstAssignment
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstAssignment ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE( IeUlMapSmDataUnion.GetName( ie.Info ), IeUlMapSmDataUnion.GetValueText( ie.Info ) );
            IeUlMapSmDataUnion.FormatIE( ie.Info, formatData, context);
            formatData.EndIE();
            formatData.AddField("Duration", ie.Duration);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstAssignment ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstAssignment ie)
        {
            return "UL-MAP Burst Assignment IE";
        }
    }
}
