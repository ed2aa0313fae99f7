using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelHsDPCCH_DLDescription {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsDPCCH_DLDescription ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Delta ACK", ie.DeltaACK);
            formatData.AddField("Delta NACK", ie.DeltaNACK);
            formatData.AddField("ACKNACK Repetition", ie.ACKNACKRepetition);
            formatData.AddField("MeasurementPowerOffset", string.Format("{0} dBm", (ie.MeasurementPowerOffset - 12)));
            formatData.AddField("Feedback Cycle", ie.FeedbackCycle);
            formatData.AddField("CQI Repetition", ie.CQIRepetition);
            formatData.AddField("Delta CQI", ie.DeltaCQI);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsDPCCH_DLDescription ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsDPCCH_DLDescription ie) {
            return "PHY Channel HS-DPCCH DL Description";
        }
    }
}
