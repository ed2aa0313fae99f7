namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellIDListItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellIDListItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("cell-Identity", L3.IeCellIdentity.GetValueText(ie.cell_Identity));
            L3.IeCellIdentity.FormatIE(ie.cell_Identity, formatData, context);
            formatData.EndIE();

    if (ie.Optionalplmn_Identity != null)
    {
            formatData.BeginIE("plmn-Identity", L3.IePLMN_Identity.GetValueText(ie.Optionalplmn_Identity));
            L3.IePLMN_Identity.FormatIE(ie.Optionalplmn_Identity, formatData, context);
            formatData.EndIE();

    }
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellIDListItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellIDListItem ie)
        {
            return "CellIDListItem";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_SecurityInformation2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_SecurityInformation2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("start-PS", L3.IeSTART_Value.GetValueText(ie.start_PS));
            L3.IeSTART_Value.FormatIE(ie.start_PS, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_SecurityInformation2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_SecurityInformation2 ie)
        {
            return "UE_SecurityInformation2";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementCapability_r4_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_r4_ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("downlinkCompressedMode-LCR", L3.IeCompressedModeMeasCapability_LCR_r4.GetValueText(ie.downlinkCompressedMode_LCR));
            L3.IeCompressedModeMeasCapability_LCR_r4.FormatIE(ie.downlinkCompressedMode_LCR, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("uplinkCompressedMode-LCR", L3.IeCompressedModeMeasCapability_LCR_r4.GetValueText(ie.uplinkCompressedMode_LCR));
            L3.IeCompressedModeMeasCapability_LCR_r4.FormatIE(ie.uplinkCompressedMode_LCR, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_r4_ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability_r4_ext ie)
        {
            return "MeasurementCapability_r4_ext";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_CommonInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation ie, FormatData formatData, TextDecoderContext context)
        {
    if (ie.Optionaldl_DPCH_InfoCommon != null)
    {
            formatData.BeginIE("dl-DPCH-InfoCommon", L3.IeDL_DPCH_InfoCommon.GetValueText(ie.Optionaldl_DPCH_InfoCommon));
            L3.IeDL_DPCH_InfoCommon.FormatIE(ie.Optionaldl_DPCH_InfoCommon, formatData, context);
            formatData.EndIE();

    }
string modeSpecificInfo = string.Empty;
switch (ie._choice_2)
{
    case 0:
        modeSpecificInfo = "fdd";
        break;
    case 1:
        modeSpecificInfo = "tdd";
        break;
    default:
        modeSpecificInfo = "ERROR Unknown choice";
        break;
}
            formatData.AddField("modeSpecificInfo", modeSpecificInfo);


    if (ie.Optionalfdd != null)
    {
    if (ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue != null)
    {
            formatData.BeginIE("defaultDPCH-OffsetValue", L3.IeDefaultDPCH_OffsetValueFDD.GetValueText(ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue));
            L3.IeDefaultDPCH_OffsetValueFDD.FormatIE(ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue, formatData, context);
            formatData.EndIE();

    }
    if (ie.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
    {
            formatData.BeginIE("dpch-CompressedModeInfo", L3.IeDPCH_CompressedModeInfo.GetValueText(ie.Optionalfdd.Optionaldpch_CompressedModeInfo));
            L3.IeDPCH_CompressedModeInfo.FormatIE(ie.Optionalfdd.Optionaldpch_CompressedModeInfo, formatData, context);
            formatData.EndIE();

    }


                if (ie.Optionalfdd.Optionaltx_DiversityMode.HasValue)
                {
                string valueStringTX_DiversityMode = string.Empty;
                valueStringTX_DiversityMode = string.Format("{0}", L3.Tables.TX_DiversityModeTable.Lookup(ie.Optionalfdd.Optionaltx_DiversityMode.Value));
                formatData.AddField("tx-DiversityMode", valueStringTX_DiversityMode);
                }

    if (ie.Optionalfdd.Optionaldummy != null)
    {
            formatData.BeginIE("dummy", L3.IeSSDT_Information.GetValueText(ie.Optionalfdd.Optionaldummy));
            L3.IeSSDT_Information.FormatIE(ie.Optionalfdd.Optionaldummy, formatData, context);
            formatData.EndIE();

    }
    }
    if (ie.Optionaltdd != null && ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue != null)
    {
            formatData.BeginIE("defaultDPCH-OffsetValue", L3.IeDefaultDPCH_OffsetValueTDD.GetValueText(ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue));
            L3.IeDefaultDPCH_OffsetValueTDD.FormatIE(ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue, formatData, context);
            formatData.EndIE();

    }
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation ie)
        {
            return "DL_CommonInformation";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_MeasurementEventResults_v860ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasurementEventResults_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
string UE_Positioning_MeasurementEventResults_v860ext = string.Empty;
switch (ie._choice_2)
{
    case 0:
        UE_Positioning_MeasurementEventResults_v860ext = "event7d";
        break;
    default:
        UE_Positioning_MeasurementEventResults_v860ext = "ERROR Unknown choice";
        break;
}
            formatData.AddField("UE-Positioning-MeasurementEventResults-v860ext", UE_Positioning_MeasurementEventResults_v860ext);


    if (ie.Optionalevent7d != null)
    {
            formatData.BeginIE("event7d", L3.IeUE_Positioning_GANSS_MeasuredResults_v860ext.GetValueText(ie.Optionalevent7d));
            L3.IeUE_Positioning_GANSS_MeasuredResults_v860ext.FormatIE(ie.Optionalevent7d, formatData, context);
            formatData.EndIE();

    }
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasurementEventResults_v860ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasurementEventResults_v860ext ie)
        {
            return "UE_Positioning_MeasurementEventResults_v860ext";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSRB_InformationSetup_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup_r11 ie, FormatData formatData, TextDecoderContext context)
        {
    if (ie.Optionalrb_Identity != null)
    {
            formatData.BeginIE("rb-Identity", L3.IeRB_Identity.GetValueText(ie.Optionalrb_Identity));
            L3.IeRB_Identity.FormatIE(ie.Optionalrb_Identity, formatData, context);
            formatData.EndIE();

    }
            formatData.BeginIE("rlc-InfoChoice", L3.IeRLC_InfoChoice_r11.GetValueText(ie.rlc_InfoChoice));
            L3.IeRLC_InfoChoice_r11.FormatIE(ie.rlc_InfoChoice, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("rb-MappingInfo", L3.IeRB_MappingInfo_r8.GetValueText(ie.rb_MappingInfo));
            L3.IeRB_MappingInfo_r8.FormatIE(ie.rb_MappingInfo, formatData, context);
            formatData.EndIE();
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup_r11 ie)
        {
            return "SRB_InformationSetup_r11";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeferredMeasurementControlReadingSupport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeferredMeasurementControlReadingSupport ie, FormatData formatData, TextDecoderContext context)
        {
    if (ie.OptionalmodeSpecificInfo != null)
    {
string modeSpecificInfo = string.Empty;
switch (ie.OptionalmodeSpecificInfo._choice_2)
{
    case 0:
        modeSpecificInfo = "fdd";
        break;
    case 1:
        modeSpecificInfo = "tdd";
        break;
    default:
        modeSpecificInfo = "ERROR Unknown choice";
        break;
}
            formatData.AddField("modeSpecificInfo", modeSpecificInfo);


                if (ie.OptionalmodeSpecificInfo.OptionalfddintraFreqMeasQuantity_FDD.HasValue)
                {
                string valueStringIntraFreqMeasQuantity_FDD_sib3 = string.Empty;
                valueStringIntraFreqMeasQuantity_FDD_sib3 = string.Format("{0}", L3.Tables.IntraFreqMeasQuantity_FDD_sib3Table.Lookup(ie.OptionalmodeSpecificInfo.OptionalfddintraFreqMeasQuantity_FDD.Value));
                formatData.AddField("intraFreqMeasQuantity-FDD", valueStringIntraFreqMeasQuantity_FDD_sib3);
                }

    if (ie.OptionalmodeSpecificInfo.OptionaltddintraFreqMeasQuantity_TDDList != null)
    {
            formatData.BeginIE("intraFreqMeasQuantity-TDDList", L3.IeIntraFreqMeasQuantity_TDD_sib3List.GetValueText(ie.OptionalmodeSpecificInfo.OptionaltddintraFreqMeasQuantity_TDDList));
            L3.IeIntraFreqMeasQuantity_TDD_sib3List.FormatIE(ie.OptionalmodeSpecificInfo.OptionaltddintraFreqMeasQuantity_TDDList, formatData, context);
            formatData.EndIE();

    }
    }
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeferredMeasurementControlReadingSupport ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeferredMeasurementControlReadingSupport ie)
        {
            return "DeferredMeasurementControlReadingSupport";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_TrCHInformation_CurrList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_CurrList ie, FormatData formatData, TextDecoderContext context)
        {
string itemNameVar = string.Empty;
if (ie._sequence_1 != null) // Don't call if there are no sequences since empty sequences are not allowed
{
    formatData.BeginArray("MBMS-TrCHInformation-CurrList", string.Empty);
    foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_Curr item in ie._sequence_1)
    {
    formatData.BeginArrayItem(itemNameVar);
                        L3.IeMBMS_TrCHInformation_Curr.FormatIE(item, formatData, context);
        formatData.EndArrayItem();
    }
    formatData.EndArray();
}
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_CurrList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_TrCHInformation_CurrList ie)
        {
            return "MBMS_TrCHInformation_CurrList";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTraceRecordingSession
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTraceRecordingSession ie, FormatData formatData, TextDecoderContext context)
        {
System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
if (ie._OctetStringArray_traceRecordingSession != null) // Don't call if there are no sequences since empty sequences are not allowed
{
    foreach (byte b in ie._OctetStringArray_traceRecordingSession)
    {
    sb1.Append(String.Format("{0:X2}",b));
    }
}
string octetStringArr1 = sb1.ToString();
        {
string item = string.Empty;
if (ie._OctetStringArray_traceRecordingSession != null) // Don't call if there are no sequences since empty sequences are not allowed
{
    formatData.BeginArray("traceRecordingSession (Hex)", octetStringArr1);
    foreach (byte singleOctet in ie._OctetStringArray_traceRecordingSession)
    {
    item = String.Format("0x{0:X2}",singleOctet);
    formatData.BeginArrayItem(item);
        formatData.EndArrayItem();
    }
    formatData.EndArray();
}
}
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTraceRecordingSession ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTraceRecordingSession ie)
        {
            return "TraceRecordingSession";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasInfoList_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
string modeSpecificInfo = string.Empty;
switch (ie._choice_2)
{
    case 0:
        modeSpecificInfo = "fdd";
        break;
    case 1:
        modeSpecificInfo = "tdd";
        break;
    default:
        modeSpecificInfo = "ERROR Unknown choice";
        break;
}
            formatData.AddField("modeSpecificInfo", modeSpecificInfo);


    if (ie.OptionalfddloggedMeasInfoList != null)
    {
            formatData.BeginIE("loggedMeasInfoList", L3.IeLoggedMeasInfoList_FDD_vb50ext.GetValueText(ie.OptionalfddloggedMeasInfoList));
            L3.IeLoggedMeasInfoList_FDD_vb50ext.FormatIE(ie.OptionalfddloggedMeasInfoList, formatData, context);
            formatData.EndIE();

    }
    if (ie.OptionaltddloggedMeasInfoList != null)
    {
            formatData.BeginIE("loggedMeasInfoList", L3.IeLoggedMeasInfoList_TDD128_vb50ext.GetValueText(ie.OptionaltddloggedMeasInfoList));
            L3.IeLoggedMeasInfoList_TDD128_vb50ext.FormatIE(ie.OptionaltddloggedMeasInfoList, formatData, context);
            formatData.EndIE();

    }
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList_vb50ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList_vb50ext ie)
        {
            return "LoggedMeasInfoList_vb50ext";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_CounterSynchronisationInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CounterSynchronisationInfo ie, FormatData formatData, TextDecoderContext context)
        {
    if (ie.OptionalrB_WithPDCP_InfoList != null)
    {
            formatData.BeginIE("rB-WithPDCP-InfoList", L3.IeRB_WithPDCP_InfoList.GetValueText(ie.OptionalrB_WithPDCP_InfoList));
            L3.IeRB_WithPDCP_InfoList.FormatIE(ie.OptionalrB_WithPDCP_InfoList, formatData, context);
            formatData.EndIE();

    }
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CounterSynchronisationInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CounterSynchronisationInfo ie)
        {
            return "DL_CounterSynchronisationInfo";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v920ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v920ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
    if (ie.Optionalue_RadioAccessCapabilityInfo != null)
    {
            formatData.BeginIE("ue-RadioAccessCapabilityInfo", L3.IeUE_RadioAccessCapability_v920ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo));
            L3.IeUE_RadioAccessCapability_v920ext.FormatIE(ie.Optionalue_RadioAccessCapabilityInfo, formatData, context);
            formatData.EndIE();

    }
    if (ie.Optionalue_RadioAccessCapabilityComp2 != null)
    {
            formatData.BeginIE("ue-RadioAccessCapabilityComp2", L3.IeUE_RadioAccessCapabilityComp2_v920ext.GetValueText(ie.Optionalue_RadioAccessCapabilityComp2));
            L3.IeUE_RadioAccessCapabilityComp2_v920ext.FormatIE(ie.Optionalue_RadioAccessCapabilityComp2, formatData, context);
            formatData.EndIE();

    }
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v920ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v920ext_IEs ie)
        {
            return "InterRATHandoverInfo_v920ext_IEs";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
    if (ie.Optionalrf_Capability != null)
    {
            formatData.BeginIE("rf-Capability", L3.IeRF_Capability_v860ext.GetValueText(ie.Optionalrf_Capability));
            L3.IeRF_Capability_v860ext.FormatIE(ie.Optionalrf_Capability, formatData, context);
            formatData.EndIE();

    }
            formatData.BeginIE("physicalChannelCapability", L3.IePhysicalChannelCapability_v860ext.GetValueText(ie.physicalChannelCapability));
            L3.IePhysicalChannelCapability_v860ext.FormatIE(ie.physicalChannelCapability, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("multiModeRAT-Capability", L3.IeMultiModeRAT_Capability_v860ext.GetValueText(ie.multiModeRAT_Capability));
            L3.IeMultiModeRAT_Capability_v860ext.FormatIE(ie.multiModeRAT_Capability, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("ue-PositioningCapability", L3.IeUE_PositioningCapability_v860ext.GetValueText(ie.ue_PositioningCapability));
            L3.IeUE_PositioningCapability_v860ext.FormatIE(ie.ue_PositioningCapability, formatData, context);
            formatData.EndIE();

    if (ie.OptionalmeasurementCapability != null)
    {
            formatData.BeginIE("measurementCapability", L3.IeMeasurementCapability_v860ext.GetValueText(ie.OptionalmeasurementCapability));
            L3.IeMeasurementCapability_v860ext.FormatIE(ie.OptionalmeasurementCapability, formatData, context);
            formatData.EndIE();

    }
    if (ie.OptionalmeasurementCapabilityTDD != null)
    {
            formatData.BeginIE("measurementCapabilityTDD", L3.IeMeasurementCapabilityTDD.GetValueText(ie.OptionalmeasurementCapabilityTDD));
            L3.IeMeasurementCapabilityTDD.FormatIE(ie.OptionalmeasurementCapabilityTDD, formatData, context);
            formatData.EndIE();

    }
    if (ie.OptionalsupportOfCommonEDCH != null)
    {
            formatData.BeginIE("supportOfCommonEDCH: true", IeDummyIE.GetValueText(ie.OptionalsupportOfCommonEDCH));
            IeDummyIE.FormatIE(ie.OptionalsupportOfCommonEDCH, formatData, context);
            formatData.EndIE();

    }
    if (ie.OptionalsupportOfMACiis != null)
    {
            formatData.BeginIE("supportOfMACiis: true", IeDummyIE.GetValueText(ie.OptionalsupportOfMACiis));
            IeDummyIE.FormatIE(ie.OptionalsupportOfMACiis, formatData, context);
            formatData.EndIE();

    }
    if (ie.OptionalsupportOfSPSOperation != null)
    {
            formatData.BeginIE("supportOfSPSOperation: true", IeDummyIE.GetValueText(ie.OptionalsupportOfSPSOperation));
            IeDummyIE.FormatIE(ie.OptionalsupportOfSPSOperation, formatData, context);
            formatData.EndIE();

    }
    if (ie.OptionalsupportOfControlChannelDRXOperation != null)
    {
            formatData.BeginIE("supportOfControlChannelDRXOperation: true", IeDummyIE.GetValueText(ie.OptionalsupportOfControlChannelDRXOperation));
            IeDummyIE.FormatIE(ie.OptionalsupportOfControlChannelDRXOperation, formatData, context);
            formatData.EndIE();

    }
    if (ie.OptionalsupportOfCSG != null)
    {
            formatData.BeginIE("supportOfCSG: true", IeDummyIE.GetValueText(ie.OptionalsupportOfCSG));
            IeDummyIE.FormatIE(ie.OptionalsupportOfCSG, formatData, context);
            formatData.EndIE();

    }
    if (ie.Optionalue_RadioAccessCapabBandFDDList3 != null)
    {
            formatData.BeginIE("ue-RadioAccessCapabBandFDDList3", L3.IeUE_RadioAccessCapabBandFDDList3.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList3));
            L3.IeUE_RadioAccessCapabBandFDDList3.FormatIE(ie.Optionalue_RadioAccessCapabBandFDDList3, formatData, context);
            formatData.EndIE();

    }
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v860ext_IEs ie)
        {
            return "UE_RadioAccessCapability_v860ext_IEs";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFNFrequencyList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequencyList ie, FormatData formatData, TextDecoderContext context)
        {
string itemNameVar = string.Empty;
if (ie._sequence_1 != null) // Don't call if there are no sequences since empty sequences are not allowed
{
    formatData.BeginArray("MBSFNFrequencyList", string.Empty);
    foreach (NORRIRA.Decoder.Messages.L3.IeMBSFNFrequency item in ie._sequence_1)
    {
    formatData.BeginArrayItem(itemNameVar);
                        L3.IeMBSFNFrequency.FormatIE(item, formatData, context);
        formatData.EndArrayItem();
    }
    formatData.EndArray();
}
    }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequencyList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequencyList ie)
        {
            return "MBSFNFrequencyList";
        }

    }
}
