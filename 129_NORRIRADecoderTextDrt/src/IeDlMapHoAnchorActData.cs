namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapHoAnchorActData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoAnchorActData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("AnchorPreamble", ie.AnchorPreamble);
            formatData.AddField("AnchorCid", ie.AnchorCid);
            formatData.AddField("Diuc", ie.Diuc);
            formatData.AddField("OfdmaSymbolOffset", ie.OfdmaSymbolOffset);
            formatData.AddField("SubchannelOffset", ie.SubchannelOffset);
            formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
            ie.RepCodingInd.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoAnchorActData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoAnchorActData ie)
        {
            return "IeDlMapHoAnchorActData";
        }

    }

}
