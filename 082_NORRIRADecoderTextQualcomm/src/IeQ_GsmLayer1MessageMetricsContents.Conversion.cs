using System;
using System.CodeDom.Compiler;
using System.Runtime.Versioning;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_GsmLayer1MessageMetricsContents
    {
        public static void FormatIE(this Messages.Qualcomm.IeQ_GsmLayer1MessageMetricsContents ie, FormatData formatData, TextDecoderContext context)
        {
            // FrameNumber
            formatData.AddField("FrameNumber", ie.FrameNumber);

            // Timeslot
            formatData.AddField("Timeslot", ie.Timeslot);

            // ChannelType
            formatData.AddField("ChannelType", String.Format("{1} (0x{0:X2})", ie.ChannelType, Q_GsmLayer1_GprsLogicalChannelTypeTable.Lookup(ie.ChannelType)));

            // CodingScheme
            formatData.AddField("CodingScheme", String.Format("{1} (0x{0:X2})", ie.CodingScheme, Q_GsmLayer1_GprsCodingSchemeTable.Lookup(ie.CodingScheme)));

            // DspRxQualAvg
            formatData.AddField("DspRxQualAvg", ie.DspRxQualAvg);

            // MsgStatus
            formatData.BeginIE("MsgStatus", IeQ_MessageMetrics_MsgStatus.GetValueText(ie.MsgStatus));
            IeQ_MessageMetrics_MsgStatus.FormatIE(ie.MsgStatus, formatData, context);
            formatData.EndIE();

            // MsgLength
            formatData.AddField("MsgLength", ie.MsgLength);

            // USF
            formatData.AddField("USF", ie.USF);

            // IR_Status
            formatData.BeginIE("IR_Status", IeQ_MessageMetrics_IR_Status.GetValueText(ie.IR_Status));
            IeQ_MessageMetrics_IR_Status.FormatIE(ie.IR_Status, formatData, context);
            formatData.EndIE();

            // ModStatus
            formatData.BeginIE(IeQ_MessageMetrics_ModulationDetected.GetName(ie.ModStatus), IeQ_MessageMetrics_ModulationDetected.GetValueText(ie.ModStatus));
            IeQ_MessageMetrics_ModulationDetected.FormatIE(ie.ModStatus, formatData, context);
            formatData.EndIE();

            // MeanBEP_TS
            formatData.AddField("MeanBEP_TS", ie.MeanBEP_TS);

            // VarBEP_TS
            formatData.AddField("VarBEP_TS", ie.VarBEP_TS);
        }

        public static string GetValueText(this Messages.Qualcomm.IeQ_GsmLayer1MessageMetricsContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeQ_GsmLayer1MessageMetricsContents ie)
        {
            return "Layer1 Message Metrics Contents";
        }
    }
}
