using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_1xEvDoPowerContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_1xEvDoPowerContents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PaState", ie.PaState);
            formatData.AddField("RatchetMode", string.Format("{0} ({1})", ie.RatchetMode, QualcommRachetModeTable.Lookup(ie.RatchetMode)));
            formatData.AddField("AtType", string.Format("{0} ({1})", ie.AtType, QualcommAtTypeTable.Lookup(ie.AtType)));
            formatData.BeginIE("TxOpenLoopPower", IeQualcommPowerValue_dBm_x256.GetValueText(ie.TxOpenLoopPower));
            IeQualcommPowerValue_dBm_x256.FormatIE(ie.TxOpenLoopPower, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TxClosedLoopAdjust", IeQualcommPowerValue_dB_x256.GetValueText(ie.TxClosedLoopAdjust));
            IeQualcommPowerValue_dB_x256.FormatIE(ie.TxClosedLoopAdjust, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TxPilotPower", IeQualcommPowerValue_dBm_x256.GetValueText(ie.TxPilotPower));
            IeQualcommPowerValue_dBm_x256.FormatIE(ie.TxPilotPower, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TxTotalPower", IeQualcommPowerValue_dBm_x256.GetValueText(ie.TxTotalPower));
            IeQualcommPowerValue_dBm_x256.FormatIE(ie.TxTotalPower, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("RxAGC_0", IeQualcommPowerValue_dBm_x256.GetValueText(ie.RxAGC_0));
            IeQualcommPowerValue_dBm_x256.FormatIE(ie.RxAGC_0, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("RxAGC_1", IeQualcommPowerValue_dBm_x256.GetValueText(ie.RxAGC_1));
            IeQualcommPowerValue_dBm_x256.FormatIE(ie.RxAGC_1, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_1xEvDoPowerContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_1xEvDoPowerContents ie)
        {
            return "Q_1xEvDo_Power_Contents";
        }
    }
}
