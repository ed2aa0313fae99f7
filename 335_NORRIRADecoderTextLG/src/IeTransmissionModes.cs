using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.LG;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.LG
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransmissionModes
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeTransmissionModes ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Data", ie.Data);
            formatData.AddField("CQI", ie.Cqi);
            formatData.AddField("Ack", ie.Ack);
            formatData.AddField("SR", ie.Sr);
            formatData.AddField("Srs", ie.Srs);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeTransmissionModes ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeTransmissionModes ie)
        {
            return "TransmissionModes";
        }
    }
}
