#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_vb50ext_IEs
    {

        /// <summary>
        /// FormatIE for Information Element UE_RadioAccessCapability_vb50ext_IEs
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("multiModeRAT-Capability", NORRIRA.Decoder.Text.L3.IeMultiModeRAT_Capability_vb50ext.GetValueText(ie.multiModeRAT_Capability));
            NORRIRA.Decoder.Text.L3.IeMultiModeRAT_Capability_vb50ext.FormatIE(ie.multiModeRAT_Capability, formatData, context);
            formatData.EndIE();
            if (ie.OptionalsupportOfCommonERGCHBasedInterferenceControl != null) 
            {
                formatData.BeginIE("supportOfCommonERGCHBasedInterferenceControl: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfCommonERGCHBasedInterferenceControl));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfCommonERGCHBasedInterferenceControl, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfFallbackToR99PRACH != null) 
            {
                formatData.BeginIE("supportOfFallbackToR99PRACH: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfFallbackToR99PRACH));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfFallbackToR99PRACH, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfConcurrentDeployment != null) 
            {
                formatData.BeginIE("supportOfConcurrentDeployment: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfConcurrentDeployment));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfConcurrentDeployment, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfTTIalignmentAndPerHARQProcess != null) 
            {
                formatData.BeginIE("supportOfTTIalignmentAndPerHARQProcess: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfTTIalignmentAndPerHARQProcess));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfTTIalignmentAndPerHARQProcess, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_RadioAccessCapabBandCombList_vb50ext != null) 
            {
                formatData.BeginIE("ue-RadioAccessCapabBandCombList-vb50ext", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapabBandCombList_vb50ext.GetValueText(ie.Optionalue_RadioAccessCapabBandCombList_vb50ext));
                NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapabBandCombList_vb50ext.FormatIE(ie.Optionalue_RadioAccessCapabBandCombList_vb50ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmultiflowCapabBandCombList != null) 
            {
                formatData.BeginIE("multiflowCapabBandCombList", NORRIRA.Decoder.Text.L3.IeMultiflowCapabBandCombList.GetValueText(ie.OptionalmultiflowCapabBandCombList));
                NORRIRA.Decoder.Text.L3.IeMultiflowCapabBandCombList.FormatIE(ie.OptionalmultiflowCapabBandCombList, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("physicalChannelCapability", NORRIRA.Decoder.Text.L3.IePhysicalChannelCapability_vb50ext.GetValueText(ie.physicalChannelCapability));
            NORRIRA.Decoder.Text.L3.IePhysicalChannelCapability_vb50ext.FormatIE(ie.physicalChannelCapability, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("rlc-Capability", NORRIRA.Decoder.Text.L3.IeRLC_Capability_vb50ext.GetValueText(ie.rlc_Capability));
            NORRIRA.Decoder.Text.L3.IeRLC_Capability_vb50ext.FormatIE(ie.rlc_Capability, formatData, context);
            formatData.EndIE();
            if (ie.OptionalmultiflowCapability != null) 
            {
                formatData.BeginIE("multiflowCapability", NORRIRA.Decoder.Text.L3.IeMultiflowCapability.GetValueText(ie.OptionalmultiflowCapability));
                NORRIRA.Decoder.Text.L3.IeMultiflowCapability.FormatIE(ie.OptionalmultiflowCapability, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_RadioAccessCapabBandFDDList6 != null) 
            {
                formatData.BeginIE("ue-RadioAccessCapabBandFDDList6", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapabBandFDDList6.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList6));
                NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapabBandFDDList6.FormatIE(ie.Optionalue_RadioAccessCapabBandFDDList6, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmeasurementCapability != null) 
            {
                formatData.BeginIE("measurementCapability", NORRIRA.Decoder.Text.L3.IeMeasurementCapability_vb50ext.GetValueText(ie.OptionalmeasurementCapability));
                NORRIRA.Decoder.Text.L3.IeMeasurementCapability_vb50ext.FormatIE(ie.OptionalmeasurementCapability, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmeasurementCapabilityTDD != null) 
            {
                formatData.BeginIE("measurementCapabilityTDD", NORRIRA.Decoder.Text.L3.IeMeasurementCapabilityTDD_vb50ext.GetValueText(ie.OptionalmeasurementCapabilityTDD));
                NORRIRA.Decoder.Text.L3.IeMeasurementCapabilityTDD_vb50ext.FormatIE(ie.OptionalmeasurementCapabilityTDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_FDD != null) 
            {
                formatData.BeginIE("rsrvcc-SupportFromUTRA-CS-to-EUTRA-FDD: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_FDD));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_FDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_TDD != null) 
            {
                formatData.BeginIE("rsrvcc-SupportFromUTRA-CS-to-EUTRA-TDD: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_TDD));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_TDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfHSDPCCHPowerOffsetExtension != null) 
            {
                formatData.BeginIE("supportOfHSDPCCHPowerOffsetExtension: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfHSDPCCHPowerOffsetExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfHSDPCCHPowerOffsetExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfSTTDOnDLControlChannelsWhenMultiflowOperationIsActive != null) 
            {
                formatData.BeginIE("supportOfSTTDOnDLControlChannelsWhenMultiflowOperationIsActive: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfSTTDOnDLControlChannelsWhenMultiflowOperationIsActive));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfSTTDOnDLControlChannelsWhenMultiflowOperationIsActive, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element UE_RadioAccessCapability_vb50ext_IEs
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb50ext_IEs ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeUE_RadioAccessCapability_vb50ext_IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb50ext_IEs ie)
        {
            return "UE_RadioAccessCapability_vb50ext_IEs";
        }
    }
}
#pragma warning restore 219
