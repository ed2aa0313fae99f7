namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_r6_IEs
    {
        /// <summary>
        /// FormatIE method for IeRRCConnectionSetup_r6_IEs
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r6_IEs object</param>
        /// <param name="formatData">The FormatData object</param>
        /// <param name="context">The context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r6_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("new-U-RNTI", ie.new_U_RNTI.GetValueText());
            ie.new_U_RNTI.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalnew_c_RNTI != null)
            {
                formatData.BeginIE("new-c-RNTI", ie.Optionalnew_c_RNTI.GetValueText());
                ie.Optionalnew_c_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", ie.Optionalnew_H_RNTI.GetValueText());
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", ie.OptionalnewSecondary_E_RNTI.GetValueText());
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }

            string rrc_StateIndicatorString = string.Empty;
            rrc_StateIndicatorString = String.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", rrc_StateIndicatorString);

            formatData.BeginIE("utran-DRX-CycleLengthCoeff", ie.utran_DRX_CycleLengthCoeff.GetValueText());
            ie.utran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalcapabilityUpdateRequirement != null)
            {
                formatData.BeginIE("capabilityUpdateRequirement", ie.OptionalcapabilityUpdateRequirement.GetValueText());
                ie.OptionalcapabilityUpdateRequirement.FormatIE(formatData, context);
                formatData.EndIE();
            }
            string _choice_2Value = string.Empty;
            if (ie._choice_2 == 0)
            {
                _choice_2Value = "complete";
            }
            else if (ie._choice_2 == 1)
            {
                _choice_2Value = "preconfiguration";
            }
            else
            {
                _choice_2Value = "ERROR Unknown choice";
            }
            formatData.AddField("specificationMode", _choice_2Value);
            if (ie.Optionalcomplete != null)
            {
                formatData.BeginIE("srb-InformationSetupList", ie.Optionalcomplete.srb_InformationSetupList.GetValueText());
                ie.Optionalcomplete.srb_InformationSetupList.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {
                    formatData.BeginIE("ul-CommonTransChInfo", ie.Optionalcomplete.Optionalul_CommonTransChInfo.GetValueText());
                    ie.Optionalcomplete.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("ul-AddReconfTransChInfoList", ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
                {
                    formatData.BeginIE("dl-CommonTransChInfo", ie.Optionalcomplete.Optionaldl_CommonTransChInfo.GetValueText());
                    ie.Optionalcomplete.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionalpreconfiguration != null)
            {
                string _choice_4Value = string.Empty;
                if (ie.Optionalpreconfiguration._choice_4 == 0)
                {
                    _choice_4Value = "predefinedConfigIdentity";
                }
                else if (ie.Optionalpreconfiguration._choice_4 == 1)
                {
                    _choice_4Value = "defaultConfig";
                }
                else
                {
                    _choice_4Value = "ERROR Unknown choice";
                }
                formatData.AddField("preConfigMode", _choice_4Value);
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    formatData.BeginIE("predefinedConfigIdentity", ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.GetValueText());
                    ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    string defaultConfigModeString = string.Empty;
                    defaultConfigModeString = String.Format("{0}", DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                    formatData.AddField("defaultConfigMode", defaultConfigModeString);

                    formatData.BeginIE("defaultConfigIdentity", ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.GetValueText());
                    ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", ie.Optionalul_DPCH_Info.GetValueText());
                ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", ie.Optionalul_EDCH_Information.GetValueText());
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", ie.Optionaldl_CommonInformation.GetValueText());
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", ie.Optionaldl_InformationPerRL_List.GetValueText());
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

                #region Get Value Text and Name methods
        /// <summary>
        /// GetValueText extension method
        /// </summary>
        /// <param name="ie">The IeRRCConnectionSetup_r6_IEs</param>
        /// <returns>The value text</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r6_IEs ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The name of the Ie</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r6_IEs ie)
        {
            return "RRCConnectionSetup_r6_IEs";
        }
        #endregion

    }
}
