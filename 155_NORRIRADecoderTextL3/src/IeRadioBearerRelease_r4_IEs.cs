using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3;


namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// This class contains the formatting code for IE RadioBearerRelease_r4_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerRelease_r4_IEs
    {
		
		
        
       /// <summary>
       /// This function formats the values of within the class IeRadioBearerRelease_r4_IEs
       /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r4_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData , NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
               formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                  ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.OptionalcipheringModeInfo != null)
            {
               formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                  ie.OptionalcipheringModeInfo.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.OptionalactivationTime != null)
            {
               formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                  ie.OptionalactivationTime.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionalnew_U_RNTI != null)
            {
               formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                  ie.Optionalnew_U_RNTI.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionalnew_C_RNTI != null)
            {
               formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                  ie.Optionalnew_C_RNTI.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
               formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                  ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            {
                string s = String.Empty;
                s = String.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
                
                formatData.AddField("rrc-StateIndicator",s);
                
            }
            
            
            
            
            
            
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
               formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                  ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionalcn_InformationInfo != null)
            {
               formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
                  ie.Optionalcn_InformationInfo.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            
            if (ie.OptionalsignallingConnectionRelIndication != null)
            {
                string s = String.Empty;
                s = String.Format("{0}", CN_DomainIdentityTable.Lookup(ie.OptionalsignallingConnectionRelIndication ?? 0));
                
                formatData.AddField("signallingConnectionRelIndication",s);
                
            }
            
            
            
            
            if (ie.Optionalura_Identity != null)
            {
               formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                  ie.Optionalura_Identity.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionalrab_InformationReconfigList != null)
            {
               formatData.BeginIE("rab-InformationReconfigList", IeRAB_InformationReconfigList.GetValueText(ie.Optionalrab_InformationReconfigList));
                  ie.Optionalrab_InformationReconfigList.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            formatData.BeginIE("rb-InformationReleaseList", IeRB_InformationReleaseList.GetValueText(ie.rb_InformationReleaseList));
                  ie.rb_InformationReleaseList.FormatIE(formatData, context ); 
               formatData.EndIE();
            
            
            
            
            
            if (ie.Optionalrb_InformationAffectedList != null)
            {
               formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList.GetValueText(ie.Optionalrb_InformationAffectedList));
                  ie.Optionalrb_InformationAffectedList.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
               formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                  ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionalul_CommonTransChInfo != null)
            {
               formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                  ie.Optionalul_CommonTransChInfo.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionalul_deletedTransChInfoList != null)
            {
               formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList.GetValueText(ie.Optionalul_deletedTransChInfoList));
                  ie.Optionalul_deletedTransChInfoList.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
               formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                  ie.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionaldummy != null)
            {
                string s = String.Empty;
                switch (ie.Optionaldummy._choice_2)
                {
                    case 0:
                        s = "fdd";
                        break;
                    case 1:
                        s = "tdd";
                        break;
                    default:
                        s = "ERROR Unknown choice";
                        break;
                }
                formatData.AddField("dummy", s);
                if(ie.Optionaldummy.Optionalfdd != null)
                {
                   if (ie.Optionaldummy.Optionalfdd.Optionaldummy1 != null)
            {
               formatData.BeginIE("dummy1", IeCPCH_SetID.GetValueText(ie.Optionaldummy.Optionalfdd.Optionaldummy1));
                  ie.Optionaldummy.Optionalfdd.Optionaldummy1.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            if (ie.Optionaldummy.Optionalfdd.Optionaldummy2 != null)
            {
               formatData.BeginIE("dummy2", IeDRAC_StaticInformationList.GetValueText(ie.Optionaldummy.Optionalfdd.Optionaldummy2));
                  ie.Optionaldummy.Optionalfdd.Optionaldummy2.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
                }
            }
            
            
            
            
            
            if (ie.Optionaldl_CommonTransChInfo != null)
            {
               formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                  ie.Optionaldl_CommonTransChInfo.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionaldl_DeletedTransChInfoList != null)
            {
               formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
                  ie.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
               formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r4.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                  ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.OptionalfrequencyInfo != null)
            {
               formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                  ie.OptionalfrequencyInfo.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
               formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                  ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionalul_ChannelRequirement != null)
            {
               formatData.BeginIE("ul-ChannelRequirement", IeUL_ChannelRequirement_r4.GetValueText(ie.Optionalul_ChannelRequirement));
                  ie.Optionalul_ChannelRequirement.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            {
                string s = String.Empty;
                switch (ie._choice_4)
                {
                    case 0:
                        s = "fdd";
                        break;
                    case 1:
                        s = "tdd";
                        break;
                    default:
                        s = "ERROR Unknown choice";
                        break;
                }
                formatData.AddField("modeSpecificPhysChInfo", s);
            }
                if(ie.Optionalfdd_1 != null && ie.Optionalfdd_1.Optionaldummy != null)
                {
                   formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd_1.Optionaldummy));
                  ie.Optionalfdd_1.Optionaldummy.FormatIE(formatData, context ); 
               formatData.EndIE();
                }
            
            
            
            
            
            if (ie.Optionaldl_CommonInformation != null)
            {
               formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r4.GetValueText(ie.Optionaldl_CommonInformation));
                  ie.Optionaldl_CommonInformation.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
               formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r4.GetValueText(ie.Optionaldl_InformationPerRL_List));
                  ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context ); 
               formatData.EndIE();
            }

        }


        /// <summary>
        ///Prints the value of the IE without the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r4_IEs ie )
        {
            return String.Empty;
           
        }

        /// <summary>
        /// Returns the name of the IE - IeRadioBearerRelease_r4_IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r4_IEs ie )
        {
           return "RadioBearerRelease_r4_IEs";
        }
        
        
    }
}
