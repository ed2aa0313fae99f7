namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBsId
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeBsId ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("OperatorId", ie.OperatorId);
            formatData.AddField("SectorId", ie.SectorId);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeBsId ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeBsId ie)
        {
            return "IeBsId";
        }

    }

}
