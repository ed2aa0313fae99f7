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
    public static class IeQ_GsmLayer1BurstMetricsContents
    {
        public static void FormatIE(this Messages.Qualcomm.IeQ_GsmLayer1BurstMetricsContents ie, FormatData formatData, TextDecoderContext context)
        {
            // ChannelType
            formatData.AddField("ChannelType", String.Format("{1} (0x{0:X2})", ie.ChannelType, Q_GsmLayer1_GprsLogicalChannelTypeTable.Lookup(ie.ChannelType)));

            // FrameNumber
            formatData.AddField("FrameNumber", ie.FrameNumber);

            // Timeslot
            formatData.AddField("Timeslot", ie.Timeslot);

            // Arfcn
            formatData.BeginIE(IeQualcommArfcn.GetName(ie.Arfcn), IeQualcommArfcn.GetValueText(ie.Arfcn));
            IeQualcommArfcn.FormatIE(ie.Arfcn, formatData, context);
            formatData.EndIE();

            // Rssi
            formatData.AddField("Rssi", ie.Rssi);

            // Power
            formatData.BeginIE(IeQ_Power_dBmDiv16.GetName(ie.Power), IeQ_Power_dBmDiv16.GetValueText(ie.Power));
            IeQ_Power_dBmDiv16.FormatIE(ie.Power, formatData, context);
            formatData.EndIE();

            // DC_Offset_I
            formatData.AddField("DC_Offset_I", ie.DC_Offset_I);

            // DC_Offset_Q
            formatData.AddField("DC_Offset_Q", ie.DC_Offset_Q);

            // FreqOffset
            formatData.AddField("FreqOffset", ie.FreqOffset);

            // TimingOffset
            formatData.AddField("TimingOffset", ie.TimingOffset);

            // USF
            formatData.AddField("USF", ie.USF);

            // SNR
            formatData.AddField("SNR", String.Format("{0} (dB{1:0})", ie.SNR, 10 * Math.Log10(ie.SNR / 256.0)));

            // GainState
            formatData.AddField("GainState", String.Format("{1} (0x{0:X2})", ie.GainState, Q_Layer1Burst_GainStateTable.Lookup(ie.GainState)));

            // ModulationDetected
            formatData.AddField("ModulationDetected", String.Format("{1} (0x{0:X2})", ie.ModulationDetected, Q_Layer1Burst_ModulationDetectedTable.Lookup(ie.ModulationDetected)));

            // FilterUsed
            formatData.AddField("FilterUsed", String.Format("{1} (0x{0:X2})", ie.FilterUsed, Q_Layer1Burst_FilterUsedTable.Lookup(ie.FilterUsed)));

            // ACI_Power_Minus200
            formatData.BeginIE("ACI_Power_Minus200", IeQ_Power_dBmDiv16.GetValueText(ie.ACI_Power_Minus200));
            IeQ_Power_dBmDiv16.FormatIE(ie.ACI_Power_Minus200, formatData, context);
            formatData.EndIE();

            // ACI_Power_0
            formatData.BeginIE("ACI_Power_0", IeQ_Power_dBmDiv16.GetValueText(ie.ACI_Power_0));
            IeQ_Power_dBmDiv16.FormatIE(ie.ACI_Power_0, formatData, context);
            formatData.EndIE();

            // ACI_Power_Plus200
            formatData.BeginIE("ACI_Power_Plus200", IeQ_Power_dBmDiv16.GetValueText(ie.ACI_Power_Plus200));
            IeQ_Power_dBmDiv16.FormatIE(ie.ACI_Power_Plus200, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.Qualcomm.IeQ_GsmLayer1BurstMetricsContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeQ_GsmLayer1BurstMetricsContents ie)
        {
            return "Layer1 Burst Metrics Contents";
        }
    }
}
