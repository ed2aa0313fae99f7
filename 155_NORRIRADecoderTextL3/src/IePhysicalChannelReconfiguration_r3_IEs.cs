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
    /// This class contains the formatting code for IE PhysicalChannelReconfiguration_r3_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePhysicalChannelReconfiguration_r3_IEs
    {
		
		
        
       /// <summary>
       /// This function formats the values of within the class IePhysicalChannelReconfiguration_r3_IEs
       /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r3_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData , NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
                  ie.rrc_TransactionIdentifier.FormatIE(formatData, context ); 
               formatData.EndIE();
            
            
            
            
            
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
            
            
            
            
            
            if (ie.Optionalura_Identity != null)
            {
               formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                  ie.Optionalura_Identity.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
               formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                  ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context ); 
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
               formatData.BeginIE("ul-ChannelRequirement", IeUL_ChannelRequirementWithCPCH_SetID.GetValueText(ie.Optionalul_ChannelRequirement));
                  ie.Optionalul_ChannelRequirement.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            {
                string s = String.Empty;
                switch (ie._choice_2)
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
                formatData.AddField("modeSpecificInfo", s);
            }
                if(ie.Optionalfdd != null && ie.Optionalfdd.Optionaldummy != null)
                {
                   formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd.Optionaldummy));
                  ie.Optionalfdd.Optionaldummy.FormatIE(formatData, context ); 
               formatData.EndIE();
                }
            
            
            
            
            
            if (ie.Optionaldl_CommonInformation != null)
            {
               formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation.GetValueText(ie.Optionaldl_CommonInformation));
                  ie.Optionaldl_CommonInformation.FormatIE(formatData, context ); 
               formatData.EndIE();
            }
            
            
            
            
            
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
               formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List.GetValueText(ie.Optionaldl_InformationPerRL_List));
                  ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context ); 
               formatData.EndIE();
            }

        }


        /// <summary>
        ///Prints the value of the IE without the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r3_IEs ie )
        {
            return String.Empty;
           
        }

        /// <summary>
        /// Returns the name of the IE - IePhysicalChannelReconfiguration_r3_IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r3_IEs ie )
        {
           return "PhysicalChannelReconfiguration_r3_IEs";
        }
        
        
    }
}
