using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelReconfiguration_r5_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r5_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldValue = String.Empty;


            // OPTIONALKEY - OptionalintegrityProtectionModeInfo
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalcipheringModeInfo
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalactivationTime
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalnew_U_RNTI
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalnew_C_RNTI
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalnew_DSCH_RNTI
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalnew_H_RNTI
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // KEY - rrc_StateIndicator:rrc_StateIndicator
            fieldValue = String.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", fieldValue);


            // OPTIONALKEY - Optionalutran_DRX_CycleLengthCoeff
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalcn_InformationInfo
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalura_Identity
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                ie.Optionalura_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_CounterSynchronisationInfo
            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalfrequencyInfo
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalmaxAllowedUL_TX_Power
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalul_ChannelRequirement
            if (ie.Optionalul_ChannelRequirement != null)
            {
                formatData.BeginIE("ul-ChannelRequirement", IeUL_ChannelRequirementWithCPCH_SetID_r5.GetValueText(ie.Optionalul_ChannelRequirement));
                ie.Optionalul_ChannelRequirement.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALSINGLECHOICE - _choice_2
            if (ie._choice_2 == 0)  // modeSpecificInfo = fdd

            {
                fieldValue = "fdd";


            }
            else if (ie._choice_2 == 1)  // modeSpecificInfo = tdd

            {
                fieldValue = "tdd";


            }
            else
            {
                fieldValue = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", fieldValue);

            // OPTIONAL - Optionaldummy
            if (ie.Optionalfdd != null && ie.Optionalfdd.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd.Optionaldummy));
                ie.Optionalfdd.Optionaldummy.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // OPTIONALKEY - Optionaldl_HSPDSCH_Information
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_CommonInformation
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r5.GetValueText(ie.Optionaldl_CommonInformation));
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_InformationPerRL_List
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r5.GetValueText(ie.Optionaldl_InformationPerRL_List));
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            string text = String.Empty;


            return text;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return "PhysicalChannelReconfiguration_r5_IEs";
        }
    }
}
