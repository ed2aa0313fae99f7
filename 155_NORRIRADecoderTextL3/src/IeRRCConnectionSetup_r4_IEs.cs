using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_r4_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r4_IEs ie, FormatData formatData, TextDecoderContext context)

        {           
            if ((object)ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.new_U_RNTI));
            ie.new_U_RNTI.FormatIE(formatData, context);
            formatData.EndIE();
            if ((object)ie.Optionalnew_c_RNTI != null)
            {
                formatData.BeginIE("new-c-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_c_RNTI));
                ie.Optionalnew_c_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            string rrc_StateIndicator__ = string.Empty;
            rrc_StateIndicator__ = string.Format(@"{0}", RRC_StateIndicatorTable.Lookup((ie.rrc_StateIndicator)));
            formatData.AddField("rrc-StateIndicator", rrc_StateIndicator__);
        
            formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.utran_DRX_CycleLengthCoeff));
            ie.utran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
            formatData.EndIE();
            if ((object)ie.OptionalcapabilityUpdateRequirement != null)
            {
                formatData.BeginIE("capabilityUpdateRequirement", IeCapabilityUpdateRequirement_r4.GetValueText(ie.OptionalcapabilityUpdateRequirement));
                ie.OptionalcapabilityUpdateRequirement.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList2.GetValueText(ie.srb_InformationSetupList));
            ie.srb_InformationSetupList.FormatIE(formatData, context);
            formatData.EndIE();
            if ((object)ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                ie.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                ie.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                ie.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r4.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
        
        
            if ((object)ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalul_ChannelRequirement != null)
            {
                formatData.BeginIE("ul-ChannelRequirement", IeUL_ChannelRequirement_r4.GetValueText(ie.Optionalul_ChannelRequirement));
                ie.Optionalul_ChannelRequirement.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r4.GetValueText(ie.Optionaldl_CommonInformation));
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r4.GetValueText(ie.Optionaldl_InformationPerRL_List));
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r4_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r4_IEs ie)
        {
            return "RRCConnectionSetup_r4_IEs";
        }
    }
}
