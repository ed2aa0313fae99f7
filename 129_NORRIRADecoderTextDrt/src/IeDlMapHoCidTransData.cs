namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapHoCidTransData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoCidTransData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("AnchorPreamble", ie.AnchorPreamble);
            formatData.AddField("AnchorCid", ie.AnchorCid);
            formatData.AddField("ActiveCid", ie.ActiveCid);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoCidTransData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapHoCidTransData ie)
        {
            return "IeDlMapHoCidTransData";
        }

    }

}
