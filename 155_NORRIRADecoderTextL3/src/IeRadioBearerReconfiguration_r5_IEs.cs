using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_r5_IEs
    {
        /// <summary>
        /// Format IE data into NORRIRA Discoverer text view
        /// </summary>
        /// <param name="ie">IE data</param>
        /// <param name="formatData">IE display and format information</param>
        /// <param name="context">Context of text decoder task</param>
        public static void FormatIE(this Messages.L3.IeRadioBearerReconfiguration_r5_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            #region Child IEs
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo",
                    IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));

                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo",
                    IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));

                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime",
                    IeActivationTime.GetValueText(ie.OptionalactivationTime));

                ie.OptionalactivationTime.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI",
                    IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));

                ie.Optionalnew_U_RNTI.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI",
                    IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));

                ie.Optionalnew_C_RNTI.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI",
                    IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));

                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI",
                    IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));

                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);

                formatData.EndIE();
            }
            string ieField_rrc_StateIndicator = string.Empty;
            ieField_rrc_StateIndicator = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));

            formatData.AddField("rrc-StateIndicator", ieField_rrc_StateIndicator, new object[] { });
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff",
                    IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));

                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo",
                    IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));

                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity",
                    IeURA_Identity.GetValueText(ie.Optionalura_Identity));

                ie.Optionalura_Identity.FormatIE(formatData, context);

                formatData.EndIE();
            }
            string ieField_specificationMode = string.Empty;
            if (ie._choice_2 == (int)IeRadioBearerReconfiguration_r5.specificationMode.complete) {
                ieField_specificationMode = "complete";
            }
            else if (ie._choice_2 == (int)IeRadioBearerReconfiguration_r5.specificationMode.preconfiguration) {
                ieField_specificationMode = "preconfiguration";
            }
            else {
                ieField_specificationMode = "ERROR Unknown choice";
            }

            formatData.AddField("specificationMode", ieField_specificationMode, new object[] { });
            if (ie.Optionalcomplete != null) {
                if (ie.Optionalcomplete.Optionalrab_InformationReconfigList != null)
                {
                    formatData.BeginIE("rab-InformationReconfigList",
                        IeRAB_InformationReconfigList.GetValueText(ie.Optionalcomplete.Optionalrab_InformationReconfigList));

                    ie.Optionalcomplete.Optionalrab_InformationReconfigList.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalrb_InformationReconfigList != null)
                {
                    formatData.BeginIE("rb-InformationReconfigList",
                        IeRB_InformationReconfigList_r5.GetValueText(ie.Optionalcomplete.Optionalrb_InformationReconfigList));

                    ie.Optionalcomplete.Optionalrb_InformationReconfigList.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalrb_InformationAffectedList != null)
                {
                    formatData.BeginIE("rb-InformationAffectedList",
                        IeRB_InformationAffectedList_r5.GetValueText(ie.Optionalcomplete.Optionalrb_InformationAffectedList));

                    ie.Optionalcomplete.Optionalrb_InformationAffectedList.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList != null)
                {
                    formatData.BeginIE("rb-PDCPContextRelocationList",
                        IeRB_PDCPContextRelocationList.GetValueText(ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList));

                    ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {
                    formatData.BeginIE("ul-CommonTransChInfo",
                        IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionalul_CommonTransChInfo));

                    ie.Optionalcomplete.Optionalul_CommonTransChInfo.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalul_deletedTransChInfoList != null)
                {
                    formatData.BeginIE("ul-deletedTransChInfoList",
                        IeUL_DeletedTransChInfoList.GetValueText(ie.Optionalcomplete.Optionalul_deletedTransChInfoList));

                    ie.Optionalcomplete.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("ul-AddReconfTransChInfoList",
                        IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList));

                    ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldummy != null)
                {
                    string ieField_dummy = string.Empty;
                    if (ie.Optionalcomplete.Optionaldummy._choice_4 == (int)IeRadioBearerReconfiguration_r5.dummy.fdd) {
                        ieField_dummy = "fdd";
                    }
                    else if (ie.Optionalcomplete.Optionaldummy._choice_4 == (int)IeRadioBearerReconfiguration_r5.dummy.tdd) {
                        ieField_dummy = "tdd";
                    }
                    else {
                        ieField_dummy = "ERROR Unknown choice";
                    }

                    formatData.AddField("dummy", ieField_dummy, new object[] { });
                    if (ie.Optionalcomplete.Optionaldummy.Optionalfdd != null) {
                        if (ie.Optionalcomplete.Optionaldummy.Optionalfdd.Optionaldummy1 != null)
                        {
                            formatData.BeginIE("dummy1",
                                IeCPCH_SetID.GetValueText(ie.Optionalcomplete.Optionaldummy.Optionalfdd.Optionaldummy1));

                            ie.Optionalcomplete.Optionaldummy.Optionalfdd.Optionaldummy1.FormatIE(formatData, context);

                            formatData.EndIE();
                        }
                        if (ie.Optionalcomplete.Optionaldummy.Optionalfdd.Optionaldummy2 != null)
                        {
                            formatData.BeginIE("dummy2",
                                IeDRAC_StaticInformationList.GetValueText(ie.Optionalcomplete.Optionaldummy.Optionalfdd.Optionaldummy2));

                            ie.Optionalcomplete.Optionaldummy.Optionalfdd.Optionaldummy2.FormatIE(formatData, context);

                            formatData.EndIE();
                        }
                    }
                }
                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
                {
                    formatData.BeginIE("dl-CommonTransChInfo",
                        IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionaldl_CommonTransChInfo));

                    ie.Optionalcomplete.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
                {
                    formatData.BeginIE("dl-DeletedTransChInfoList",
                        IeDL_DeletedTransChInfoList_r5.GetValueText(ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList));

                    ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList",
                        IeDL_AddReconfTransChInfoList_r5.GetValueText(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList));

                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);

                    formatData.EndIE();
                }
            }
            if (ie.Optionalpreconfiguration != null) {
                string ieField_preConfigMode = string.Empty;
                if (ie.Optionalpreconfiguration._choice_6 == (int)IeRadioBearerReconfiguration_r5.preConfigMode.predefinedConfigIdentity) {
                    ieField_preConfigMode = "predefinedConfigIdentity";
                }
                else if (ie.Optionalpreconfiguration._choice_6 == (int)IeRadioBearerReconfiguration_r5.preConfigMode.defaultConfig) {
                    ieField_preConfigMode = "defaultConfig";
                }
                else {
                    ieField_preConfigMode = "ERROR Unknown choice";
                }

                formatData.AddField("preConfigMode", ieField_preConfigMode, new object[] { });
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    formatData.BeginIE("predefinedConfigIdentity",
                        IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));

                    ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.FormatIE(formatData, context);

                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    string ieField_defaultConfigMode = string.Empty;
                    ieField_defaultConfigMode = string.Format("{0}", DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));

                    formatData.AddField("defaultConfigMode", ieField_defaultConfigMode, new object[] { });
                    formatData.BeginIE("defaultConfigIdentity",
                        IeDefaultConfigIdentity_r5.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));

                    ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.FormatIE(formatData, context);

                    formatData.EndIE();
                }
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo",
                    IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));

                ie.OptionalfrequencyInfo.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power",
                    IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));

                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionalul_ChannelRequirement != null)
            {
                formatData.BeginIE("ul-ChannelRequirement",
                    IeUL_ChannelRequirement_r5.GetValueText(ie.Optionalul_ChannelRequirement));

                ie.Optionalul_ChannelRequirement.FormatIE(formatData, context);

                formatData.EndIE();
            }
            string ieField_modeSpecificPhysChInfo = string.Empty;
            if (ie._choice_8 == (int)IeRadioBearerReconfiguration_r5.modeSpecificPhysChInfo.fdd) {
                ieField_modeSpecificPhysChInfo = "fdd";
            }
            else if (ie._choice_8 == (int)IeRadioBearerReconfiguration_r5.modeSpecificPhysChInfo.tdd) {
                ieField_modeSpecificPhysChInfo = "tdd";
            }
            else {
                ieField_modeSpecificPhysChInfo = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificPhysChInfo", ieField_modeSpecificPhysChInfo, new object[] { });
            if (ie.Optionalfdd_1 != null) {
                if (ie.Optionalfdd_1.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy",
                        IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd_1.Optionaldummy));

                    ie.Optionalfdd_1.Optionaldummy.FormatIE(formatData, context);

                    formatData.EndIE();
                }
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information",
                    IeDL_HSPDSCH_Information.GetValueText(ie.Optionaldl_HSPDSCH_Information));

                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation",
                    IeDL_CommonInformation_r5.GetValueText(ie.Optionaldl_CommonInformation));

                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);

                formatData.EndIE();
            }
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List",
                    IeDL_InformationPerRL_List_r5.GetValueText(ie.Optionaldl_InformationPerRL_List));

                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);

                formatData.EndIE();
            }
            #endregion Child IEs
        }

        /// <summary>
        /// Return value text of IE data
        /// </summary>
        /// <param name="ie">IE data</param>
        /// <returns>Text of IE value</returns>
        /// <remarks>
        /// Return empty string here in case this IE doesn't have value text but has child IEs.
        /// Return the text of choice or selection in case this IE has one selected child IE.
        /// The following code is applied when this IE has child IEs.
        /// </remarks>
        public static string GetValueText(this Messages.L3.IeRadioBearerReconfiguration_r5_IEs ie)
        {
            #region Value
            string ieValue = string.Empty;
            #endregion Value

            return ieValue;
        }

        public static string GetName(this Messages.L3.IeRadioBearerReconfiguration_r5_IEs ie)
        {
            return "RadioBearerReconfiguration_r5_IEs";
        }
    }
}
