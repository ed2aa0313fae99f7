using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMulticarrierActiveSetPilotData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierActiveSetPilotData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PnOffset", ie.PnOffset);
            formatData.BeginIE("TotalEnergy", IeQualcommPowerValue_lin_x512.GetValueText(ie.TotalEnergy));
            IeQualcommPowerValue_lin_x512.FormatIE(ie.TotalEnergy, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("OfsConditionEnergy", IeQualcommPowerValue_lin_x512.GetValueText(ie.OfsConditionEnergy));
            IeQualcommPowerValue_lin_x512.FormatIE(ie.OfsConditionEnergy, formatData, context);
            formatData.EndIE();
            formatData.AddField("PilotGroupId", ie.PilotGroupId);
            formatData.BeginIE(IeQualcommCdmaChannelWithBand.GetName(ie.ActiveChannel), IeQualcommCdmaChannelWithBand.GetValueText(ie.ActiveChannel));
            IeQualcommCdmaChannelWithBand.FormatIE(ie.ActiveChannel, formatData, context);
            formatData.EndIE();
            formatData.AddField("LinkId", ie.LinkId);
            formatData.AddField("DemodCarrierIndex", ie.DemodCarrierIndex);
            formatData.AddField("Reportable", ie.Reportable);
            formatData.AddField("SubActiveSetIndex", ie.SubActiveSetIndex);
            formatData.AddField("SchedulerTag", ie.SchedulerTag);
            formatData.AddField("AspIndex", ie.AspIndex);
            formatData.AddField("RpcIndex", ie.RpcIndex);
            formatData.AddField("DrcCover", ie.DrcCover);
            formatData.AddField("DropTimerExpired", ie.DropTimerExpired);
            formatData.AddField("DropTimerActive", ie.DropTimerActive);
            formatData.AddField("ForwardLinkMacIndex", ie.ForwardLinkMacIndex);
            formatData.AddField("DscValue", ie.DscValue);
            formatData.AddField("AuxiliaryDrcCover", ie.AuxiliaryDrcCover);
            formatData.AddField("RabMacIndex", ie.RabMacIndex);
            formatData.AddField("RlMacIndex", ie.RlMacIndex);
            formatData.AddField("SearchWindowCenter_x8", ie.SearchWindowCenter_x8);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierActiveSetPilotData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMulticarrierActiveSetPilotData ie)
        {
            return "MulticarrierActiveSetPilotData";
        }
    }
}
