using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapMiniSubchanAllocData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapMiniSubchanAllocData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ie.Cid);
            formatData.AddField("UIUC", ie.Uiuc);
            formatData.BeginIE( IeRepCodingIndType.GetName( ie.RepCodingInd ), IeRepCodingIndType.GetValueText( ie.RepCodingInd ) );
            IeRepCodingIndType.FormatIE( ie.RepCodingInd, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapMiniSubchanAllocData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapMiniSubchanAllocData ie)
        {
            return "UL-MAP Mini-Subchannel Allocation Data IE";
        }
    }
}
