using System.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsdpaMacInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaMacInfo ie, FormatData formatData, TextDecoderContext context)
        {
            // Que_ID -> QueId
            formatData.AddField("QueId", ie.QueId);
            // PDU_Size -> PduSize
            formatData.AddField("PduSize", ie.PduSize);
            // SubSFN -> SubSfn
            formatData.AddField("SubSfn", ie.SubSfn);
            // Tsn -> Tsn
            formatData.AddField("Tsn", ie.Tsn);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaMacInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHsdpaMacInfo ie)
        {
            return "Hsdpa Mac Info";
        }
    }
}
