namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Operations = NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Supply decoding method: FormatIE
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_r9_IEs
    {

        /// <summary>Supplier of extension method FormatIE (IO_L3_RRC_RRCConnectionSetup_r9_IEs)</summary>
        /// <param name="ie">One IE of type IE_L3_RRC_RRCConnectionSetup_r9_IEs.</param>
        public static void FormatIE(this Operations.IeRRCConnectionSetup_r9_IEs ie,  FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalactivationTime != null)
            {    
                formatData.BeginIE( "activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }

    
            formatData.BeginIE( "new-U-RNTI", IeU_RNTI.GetValueText(ie.new_U_RNTI));
            ie.new_U_RNTI.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.Optionalnew_c_RNTI != null)
            {    
                formatData.BeginIE( "new-c-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_c_RNTI));
                ie.Optionalnew_c_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_H_RNTI != null)
            {    
                formatData.BeginIE( "new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnewPrimary_E_RNTI != null)
            {    
                formatData.BeginIE( "newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnewSecondary_E_RNTI != null)
            {    
                formatData.BeginIE( "newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }

            string rrc_StateIndicator_string = string.Empty;

            rrc_StateIndicator_string = string.Format("{0}",
                                    RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));

            formatData.AddField("rrc-StateIndicator",
                    rrc_StateIndicator_string);

            formatData.BeginIE( "utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.utran_DRX_CycleLengthCoeff));
            ie.utran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.OptionalcapabilityUpdateRequirement != null)
            {    
                formatData.BeginIE( "capabilityUpdateRequirement", IeCapabilityUpdateRequirement_r8.GetValueText(ie.OptionalcapabilityUpdateRequirement));
                ie.OptionalcapabilityUpdateRequirement.FormatIE(formatData, context);
                formatData.EndIE();
            }

            string supportForChangeOfUE_Capability_string = string.Empty;
            if (ie.supportForChangeOfUE_Capability == 0)
            {
                supportForChangeOfUE_Capability_string = "False";
            }
            else
            {
                supportForChangeOfUE_Capability_string = "True";
            }

            formatData.AddField("supportForChangeOfUE-Capability",
            supportForChangeOfUE_Capability_string);

            if (ie.OptionaldefaultConfigForCellFACH != null)
            {    
                formatData.BeginIE( "defaultConfigForCellFACH", IeDefaultConfigForCellFACH.GetValueText(ie.OptionaldefaultConfigForCellFACH));
                ie.OptionaldefaultConfigForCellFACH.FormatIE(formatData, context);
                formatData.EndIE();
            }

            string specificationMode_string = string.Empty;

            if (ie._choice_2 == 0)
            {
                specificationMode_string = "complete";
            }
            else
                if (ie._choice_2 == 1)
                {
                    specificationMode_string = "preconfiguration";
                }
                else
                {
                    specificationMode_string = "ERROR Unknown choice";
                }

            formatData.AddField("specificationMode",
            specificationMode_string);


            if (ie.Optionalcomplete != null)
            {    
                formatData.BeginIE( "srb-InformationSetupList", IeSRB_InformationSetupList2_r8.GetValueText(ie.Optionalcomplete.srb_InformationSetupList));
                ie.Optionalcomplete.srb_InformationSetupList.FormatIE(formatData, context);
                formatData.EndIE();

                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {    
                    formatData.BeginIE( "ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionalul_CommonTransChInfo));
                    ie.Optionalcomplete.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
                {    
                    formatData.BeginIE( "ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r8.GetValueText(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList));
                    ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
                {    
                    formatData.BeginIE( "dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionaldl_CommonTransChInfo));
                    ie.Optionalcomplete.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {    
                    formatData.BeginIE( "dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r9.GetValueText(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList));
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
             }
   }
            if (ie.Optionalpreconfiguration != null)
            {
                string preConfigMode_string = string.Empty;

                if (ie.Optionalpreconfiguration._choice_4 == 0)
                {
                    preConfigMode_string = "predefinedConfigIdentity";
                }
                else
                    if (ie.Optionalpreconfiguration._choice_4 == 1)
                    {
                        preConfigMode_string = "defaultConfig";
                    }
                    else
                    {
                        preConfigMode_string = "ERROR Unknown choice";
                    }

                formatData.AddField("preConfigMode",
                preConfigMode_string);


                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {    
                    formatData.BeginIE( "predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                    ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {    
                    string defaultConfigMode_string = string.Empty;

                    defaultConfigMode_string = string.Format("{0}",
                                            DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));

                    formatData.AddField("defaultConfigMode",
                            defaultConfigMode_string);

                    formatData.BeginIE( "defaultConfigIdentity", IeDefaultConfigIdentity_r6.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                    ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalfrequencyInfo != null)
            {    
                formatData.BeginIE( "frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmulti_frequencyInfo != null)
            {    
                formatData.BeginIE( "multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
                ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {    
                formatData.BeginIE( "dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_Info != null)
            {    
                formatData.BeginIE( "dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhs_scch_LessInfo != null)
            {    
                formatData.BeginIE( "hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {    
                formatData.BeginIE( "maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_DPCH_Info != null)
            {    
                formatData.BeginIE( "ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
                ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_EDCH_Information != null)
            {    
                formatData.BeginIE( "ul-EDCH-Information", IeUL_EDCH_Information_r9.GetValueText(ie.Optionalul_EDCH_Information));
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {    
                formatData.BeginIE( "dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r9.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CommonInformation != null)
            {    
                formatData.BeginIE( "dl-CommonInformation", IeDL_CommonInformation_r8.GetValueText(ie.Optionaldl_CommonInformation));
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_InformationPerRL_List != null)
            {    
                formatData.BeginIE( "dl-InformationPerRL-List", IeDL_InformationPerRL_List_r8.GetValueText(ie.Optionaldl_InformationPerRL_List));
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {    
                formatData.BeginIE( "dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r9.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsps_Information_TDD128 != null)
            {    
                formatData.BeginIE( "sps-Information-TDD128", IeSPS_Information_TDD128_r8.GetValueText(ie.Optionalsps_Information_TDD128));
                ie.Optionalsps_Information_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        


        /// <summary>Supplier of extension method GetValueText (RRCConnectionSetup_r9_IEs)</summary>
        /// <param name="ie">This Operations.IeRRCConnectionSetup_r9_IEs instance.</param>
        public static string GetValueText(this Operations.IeRRCConnectionSetup_r9_IEs ie)
        {
                return string.Empty;
        }


        /// <summary>Supplier of extension method GetName (RRCConnectionSetup_r9_IEs)</summary>
        /// <param name="ie">This Operations.RRCConnectionSetup_r9_IEs instance.</param>
        public static string GetName(this Operations.IeRRCConnectionSetup_r9_IEs ie)
        {
            return "RRCConnectionSetup_r9_IEs";
        }

    }
}
