#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

using L3 = global::NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// TextExplorer.dll code to format UtranMobilityInformationConfirm.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)4636)]
    [DisplayName("UTRAN Mobility Information Confirm (UL-DCCH)")]
    public static class UtranMobilityInformationConfirm
    {
        /// <summary>
        /// Formats the UtranMobilityInformationConfirm message.
        /// </summary>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.UtranMobilityInformationConfirm message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format any wrapper message and inherited messages.
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                    formatMethod.Invoke(null, new object[] { message, formatData, context });

                formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();
                if (null != message.Optionalul_IntegProtActivationInfo)
                {
                    formatData.BeginIE("ul-IntegProtActivationInfo", IeIntegrityProtActivationInfo.GetValueText(message.Optionalul_IntegProtActivationInfo));
                    NORRIRA.Decoder.Text.L3.IeIntegrityProtActivationInfo.FormatIE(message.Optionalul_IntegProtActivationInfo, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.Optionalcount_C_ActivationTime)
                {
                    formatData.BeginIE("count-C-ActivationTime", IeActivationTime.GetValueText(message.Optionalcount_C_ActivationTime));
                    NORRIRA.Decoder.Text.L3.IeActivationTime.FormatIE(message.Optionalcount_C_ActivationTime, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.Optionaldummy)
                {
                    formatData.BeginIE("dummy", IeRB_ActivationTimeInfoList.GetValueText(message.Optionaldummy));
                    NORRIRA.Decoder.Text.L3.IeRB_ActivationTimeInfoList.FormatIE(message.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.Optionalul_CounterSynchronisationInfo)
                {
                    formatData.BeginIE("ul-CounterSynchronisationInfo", IeUL_CounterSynchronisationInfo.GetValueText(message.Optionalul_CounterSynchronisationInfo));
                    NORRIRA.Decoder.Text.L3.IeUL_CounterSynchronisationInfo.FormatIE(message.Optionalul_CounterSynchronisationInfo, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionallaterNonCriticalExtensions)
                {
                    if (null != message.OptionallaterNonCriticalExtensions.OptionalutranMobilityInformationConfirm_r3_add_ext)
                    {
                        formatData.BeginIE("utranMobilityInformationConfirm-r3-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalutranMobilityInformationConfirm_r3_add_ext));
                        global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalutranMobilityInformationConfirm_r3_add_ext, formatData, context);
                        formatData.EndIE();
                    }
                    if (null != message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtension)
                    {
                        formatData.BeginIE("utranMobilityInformationConfirm-v770ext", IeUTRANMobilityInformationConfirm_v770ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtension.utranMobilityInformationConfirm_v770ext));
                        NORRIRA.Decoder.Text.L3.IeUTRANMobilityInformationConfirm_v770ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtension.utranMobilityInformationConfirm_v770ext, formatData, context);
                        formatData.EndIE();
                        if (null != message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalva40NonCriticalExtensions)
                        {
                            formatData.BeginIE("utranMobilityInformationConfirm-va40ext", IeUTRANMobilityInformationConfirm_va40ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalva40NonCriticalExtensions.utranMobilityInformationConfirm_va40ext));
                            NORRIRA.Decoder.Text.L3.IeUTRANMobilityInformationConfirm_va40ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalva40NonCriticalExtensions.utranMobilityInformationConfirm_va40ext, formatData, context);
                            formatData.EndIE();
                            if (null != message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtension.Optionalva40NonCriticalExtensions.OptionalnonCriticalExtensions)
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats the UTRAN Mobility Information Confirm message.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static Boolean FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            global::NORRIRA.Decoder.Messages.L3.UtranMobilityInformationConfirm derivedMessage = message as global::NORRIRA.Decoder.Messages.L3.UtranMobilityInformationConfirm;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
    /// <summary>
    /// TextExplorer.dll code to format MbmsGeneralInformation.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)5155)]
    [DisplayName("MBMS General Information")]
    public static class MbmsGeneralInformation
    {
        /// <summary>
        /// Formats the MbmsGeneralInformation message.
        /// </summary>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.MbmsGeneralInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format any wrapper message and inherited messages.
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcMcchMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                    formatMethod.Invoke(null, new object[] { message, formatData, context });

                if (null != message.Optionalmbms_PreferredFrequencyInfo)
                {
                    formatData.BeginIE("mbms-PreferredFrequencyInfo", IeMBMS_PreferredFrequencyList_r6.GetValueText(message.Optionalmbms_PreferredFrequencyInfo));
                    NORRIRA.Decoder.Text.L3.IeMBMS_PreferredFrequencyList_r6.FormatIE(message.Optionalmbms_PreferredFrequencyInfo, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("mbms-TimersAndCounters", IeMBMS_TimersAndCounters_r6.GetValueText(message.mbms_TimersAndCounters));
                NORRIRA.Decoder.Text.L3.IeMBMS_TimersAndCounters_r6.FormatIE(message.mbms_TimersAndCounters, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("michConfigurationInfo", IeMBMS_MICHConfigurationInfo_r6.GetValueText(message.michConfigurationInfo));
                NORRIRA.Decoder.Text.L3.IeMBMS_MICHConfigurationInfo_r6.FormatIE(message.michConfigurationInfo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("cellGroupIdentity", IeMBMS_CellGroupIdentity_r6.GetValueText(message.cellGroupIdentity));
                NORRIRA.Decoder.Text.L3.IeMBMS_CellGroupIdentity_r6.FormatIE(message.cellGroupIdentity, formatData, context);
                formatData.EndIE();
                if (null != message.OptionalmschDefaultConfigurationInfo)
                {
                    formatData.BeginIE("mschDefaultConfigurationInfo", IeMBMS_MSCH_ConfigurationInfo_r6.GetValueText(message.OptionalmschDefaultConfigurationInfo));
                    NORRIRA.Decoder.Text.L3.IeMBMS_MSCH_ConfigurationInfo_r6.FormatIE(message.OptionalmschDefaultConfigurationInfo, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.Optionalv6b0NonCriticalExtensions)
                {
                    formatData.BeginIE("mbmsGeneralInformation-v6b0ext", IeMBMSGeneralInformation_v6b0ext_IEs.GetValueText(message.Optionalv6b0NonCriticalExtensions.mbmsGeneralInformation_v6b0ext));
                    NORRIRA.Decoder.Text.L3.IeMBMSGeneralInformation_v6b0ext_IEs.FormatIE(message.Optionalv6b0NonCriticalExtensions.mbmsGeneralInformation_v6b0ext, formatData, context);
                    formatData.EndIE();
                    if (null != message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions)
                    {
                        formatData.BeginIE("mbmsGeneralInformation-v770ext", IeMBMSGeneralInformation_v770ext_IEs.GetValueText(message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.mbmsGeneralInformation_v770ext));
                        NORRIRA.Decoder.Text.L3.IeMBMSGeneralInformation_v770ext_IEs.FormatIE(message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.mbmsGeneralInformation_v770ext, formatData, context);
                        formatData.EndIE();
                        if (null != message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions)
                        {
                            formatData.BeginIE("mbmsGeneralInformation-v860ext", IeMBMSGeneralInformation_v860ext_IEs.GetValueText(message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.mbmsGeneralInformation_v860ext));
                            NORRIRA.Decoder.Text.L3.IeMBMSGeneralInformation_v860ext_IEs.FormatIE(message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.mbmsGeneralInformation_v860ext, formatData, context);
                            formatData.EndIE();
                            if (null != message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NoncriticalExtensions)
                            {
                                formatData.BeginIE("mbmsGeneralInformation-v890ext", IeMBMSGeneralInformation_v890ext_IEs.GetValueText(message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NoncriticalExtensions.mbmsGeneralInformation_v890ext));
                                NORRIRA.Decoder.Text.L3.IeMBMSGeneralInformation_v890ext_IEs.FormatIE(message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NoncriticalExtensions.mbmsGeneralInformation_v890ext, formatData, context);
                                formatData.EndIE();
                                if (null != message.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalv890NoncriticalExtensions.OptionalnonCriticalExtensions)
                                {
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats the MBMS General Information message.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static Boolean FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            global::NORRIRA.Decoder.Messages.L3.MbmsGeneralInformation derivedMessage = message as global::NORRIRA.Decoder.Messages.L3.MbmsGeneralInformation;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
    /// <summary>
    /// TextExplorer.dll code to format LoggingMeasurementConfiguration.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)4382)]
    [DisplayName("Logging Measurement Configuration (DL-DCCH)")]
    public static class LoggingMeasurementConfiguration
    {
        /// <summary>
        /// Formats the LoggingMeasurementConfiguration message.
        /// </summary>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.LoggingMeasurementConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format any wrapper message and inherited messages.
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                    formatMethod.Invoke(null, new object[] { message, formatData, context });

                formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();
                String loggingMeasurementConfiguration_r10_IEsDisplayName = String.Empty;
                if (message._choice_2 == 0)
                    /* r10 */
                    loggingMeasurementConfiguration_r10_IEsDisplayName = "r10";
                else if (message._choice_2 == 1)
                    /* criticalExtensions */
                    loggingMeasurementConfiguration_r10_IEsDisplayName = "criticalExtensions";
                else /* Unknown choice */
                    loggingMeasurementConfiguration_r10_IEsDisplayName = "ERROR Unknown choice";
                formatData.AddField("criticalExtensions", loggingMeasurementConfiguration_r10_IEsDisplayName);
                if (null != message.Optionalr10)
                {
                    formatData.BeginIE("loggingMeasurementConfiguration-r10-IEs", IeLoggingMeasurementConfiguration_r10_IEs.GetValueText(message.Optionalr10.loggingMeasurementConfiguration_r10_IEs));
                    NORRIRA.Decoder.Text.L3.IeLoggingMeasurementConfiguration_r10_IEs.FormatIE(message.Optionalr10.loggingMeasurementConfiguration_r10_IEs, formatData, context);
                    formatData.EndIE();
                    if (null != message.Optionalr10.OptionalloggingMeasurementConfiguration_r10_add_ext)
                    {
                        formatData.BeginIE("loggingMeasurementConfiguration-r10-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr10.OptionalloggingMeasurementConfiguration_r10_add_ext));
                        global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr10.OptionalloggingMeasurementConfiguration_r10_add_ext, formatData, context);
                        formatData.EndIE();
                    }
                    if (null != message.Optionalr10.OptionalnonCriticalExtensions)
                    {
                    }
                }
                if (null != message.OptionalcriticalExtensions)
                {
                    String loggingMeasurementConfiguration_r11_IEsDisplayName1 = String.Empty;
                    if (message.OptionalcriticalExtensions._choice_4 == 0)
                        /* r11 */
                        loggingMeasurementConfiguration_r11_IEsDisplayName1 = "r11";
                    else if (message.OptionalcriticalExtensions._choice_4 == 1)
                        /* criticalExtensions */
                        loggingMeasurementConfiguration_r11_IEsDisplayName1 = "criticalExtensions";
                    else /* Unknown choice */
                        loggingMeasurementConfiguration_r11_IEsDisplayName1 = "ERROR Unknown choice";
                    formatData.AddField("criticalExtensions", loggingMeasurementConfiguration_r11_IEsDisplayName1);
                    if (null != message.OptionalcriticalExtensions.Optionalr11)
                    {
                        formatData.BeginIE("loggingMeasurementConfiguration-r11-IEs", IeLoggingMeasurementConfiguration_r11_IEs.GetValueText(message.OptionalcriticalExtensions.Optionalr11.loggingMeasurementConfiguration_r11_IEs));
                        NORRIRA.Decoder.Text.L3.IeLoggingMeasurementConfiguration_r11_IEs.FormatIE(message.OptionalcriticalExtensions.Optionalr11.loggingMeasurementConfiguration_r11_IEs, formatData, context);
                        formatData.EndIE();
                        if (null != message.OptionalcriticalExtensions.Optionalr11.OptionalloggingMeasurementConfiguration_r11_add_ext)
                        {
                            formatData.BeginIE("loggingMeasurementConfiguration-r11-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionalcriticalExtensions.Optionalr11.OptionalloggingMeasurementConfiguration_r11_add_ext));
                            global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionalcriticalExtensions.Optionalr11.OptionalloggingMeasurementConfiguration_r11_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                        if (null != message.OptionalcriticalExtensions.Optionalr11.OptionalnonCriticalExtensions_1)
                        {
                        }
                    }
                    if (null != message.OptionalcriticalExtensions.OptionalcriticalExtensions_1)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Formats the Logging Measurement Configuration message.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static Boolean FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            global::NORRIRA.Decoder.Messages.L3.LoggingMeasurementConfiguration derivedMessage = message as global::NORRIRA.Decoder.Messages.L3.LoggingMeasurementConfiguration;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
    /// <summary>
    /// TextExplorer.dll code to format PhysicalSharedChannelAllocationShcch.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)5185)]
    [DisplayName("Physical Shared Channel Allocation (DL-SHCCH)")]
    public static class PhysicalSharedChannelAllocationShcch
    {
        /// <summary>
        /// Formats the PhysicalSharedChannelAllocationShcch message.
        /// </summary>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.PhysicalSharedChannelAllocationShcch message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format any wrapper message and inherited messages.
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcShcchDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                    formatMethod.Invoke(null, new object[] { message, formatData, context });

                String physicalSharedChannelAllocationShcchDisplayName = String.Empty;
                if (message._choice_2 == 0)
                    /* r3 */
                    physicalSharedChannelAllocationShcchDisplayName = "r3";
                else if (message._choice_2 == 1)
                    /* later-than-r3 */
                    physicalSharedChannelAllocationShcchDisplayName = "later-than-r3";
                else /* Unknown choice */
                    physicalSharedChannelAllocationShcchDisplayName = "ERROR Unknown choice";
                formatData.AddField("PhysicalSharedChannelAllocation-SHCCH", physicalSharedChannelAllocationShcchDisplayName);
                if (null != message.Optionalr3)
                {
                    formatData.BeginIE("physicalSharedChannelAllocation-r3", IePhysicalSharedChannelAllocation_r3_IEs.GetValueText(message.Optionalr3.physicalSharedChannelAllocation_r3));
                    NORRIRA.Decoder.Text.L3.IePhysicalSharedChannelAllocation_r3_IEs.FormatIE(message.Optionalr3.physicalSharedChannelAllocation_r3, formatData, context);
                    formatData.EndIE();
                    if (null != message.Optionalr3.OptionallaterNonCriticalExtensions)
                    {
                        if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r3_add_ext)
                        {
                            formatData.BeginIE("physicalSharedChannelAllocation-r3-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r3_add_ext));
                            global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r3_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                        if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalnonCriticalExtensions)
                        {
                        }
                    }
                }
                if (null != message.Optionallater_than_r3)
                {
                    if (null != message.Optionallater_than_r3.Optionaldsch_RNTI)
                    {
                        formatData.BeginIE("dsch-RNTI", IeDSCH_RNTI.GetValueText(message.Optionallater_than_r3.Optionaldsch_RNTI));
                        NORRIRA.Decoder.Text.L3.IeDSCH_RNTI.FormatIE(message.Optionallater_than_r3.Optionaldsch_RNTI, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                    String physicalSharedChannelAllocationShcchDisplayName1 = String.Empty;
                    if (message.Optionallater_than_r3._choice_4 == 0)
                        /* r4 */
                        physicalSharedChannelAllocationShcchDisplayName1 = "r4";
                    else if (message.Optionallater_than_r3._choice_4 == 1)
                        /* criticalExtensions */
                        physicalSharedChannelAllocationShcchDisplayName1 = "criticalExtensions";
                    else /* Unknown choice */
                        physicalSharedChannelAllocationShcchDisplayName1 = "ERROR Unknown choice";
                    formatData.AddField("criticalExtensions", physicalSharedChannelAllocationShcchDisplayName1);
                    if (null != message.Optionallater_than_r3.Optionalr4)
                    {
                        formatData.BeginIE("physicalSharedChannelAllocation-r4", IePhysicalSharedChannelAllocation_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.physicalSharedChannelAllocation_r4));
                        NORRIRA.Decoder.Text.L3.IePhysicalSharedChannelAllocation_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.physicalSharedChannelAllocation_r4, formatData, context);
                        formatData.EndIE();
                        if (null != message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions)
                        {
                            if (null != message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r4_add_ext)
                            {
                                formatData.BeginIE("physicalSharedChannelAllocation-r4-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r4_add_ext));
                                global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalphysicalSharedChannelAllocation_r4_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (null != message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions)
                            {
                                formatData.BeginIE("physicalSharedChannelAllocation-v690ext", IePhysicalSharedChannelAllocation_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.physicalSharedChannelAllocation_v690ext));
                                NORRIRA.Decoder.Text.L3.IePhysicalSharedChannelAllocation_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.physicalSharedChannelAllocation_v690ext, formatData, context);
                                formatData.EndIE();
                                if (null != message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions)
                                {
                                    formatData.BeginIE("physicalSharedChannelAllocation-v770ext", IePhysicalSharedChannelAllocation_v770ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.physicalSharedChannelAllocation_v770ext));
                                    NORRIRA.Decoder.Text.L3.IePhysicalSharedChannelAllocation_v770ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.physicalSharedChannelAllocation_v770ext, formatData, context);
                                    formatData.EndIE();
                                    if (null != message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions_1)
                                    {
                                    }
                                }
                            }
                        }
                    }
                    if (null != message.Optionallater_than_r3.OptionalcriticalExtensions)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Formats the Physical Shared Channel Allocation (SHCCH) message.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static Boolean FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            global::NORRIRA.Decoder.Messages.L3.PhysicalSharedChannelAllocationShcch derivedMessage = message as global::NORRIRA.Decoder.Messages.L3.PhysicalSharedChannelAllocationShcch;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
