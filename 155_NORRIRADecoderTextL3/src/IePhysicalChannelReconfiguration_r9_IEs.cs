using System.CodeDom.Compiler;

using System.Linq;
using System.Text;
using System.Collections.Generic;

using NORRIRA.Decoder.Framework.Text;
using L3Msg = NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Formatting extensions for IE "PhysicalChannelReconfiguration-r9-IEs".
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )] // Identifies code as being machine-generated (for FxCop, etc.)
    public static class IePhysicalChannelReconfiguration_r9_IEs
    {
        /// <summary>
        /// Local name of the IE.
        /// </summary>
        private const string Name = "PhysicalChannelReconfiguration_r9_IEs";


        /// <summary>
        /// Formats the message to the client formatting object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Client FormatData to receive decoded output.</param>
        /// <param name="context">Local data that may affect formatting.</param>
        public static void FormatIE( this L3Msg.IePhysicalChannelReconfiguration_r9_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context  )
        {

            if ( ie.OptionalintegrityProtectionModeInfo != null )
            {
                formatData.BeginIE( "integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText( ie.OptionalintegrityProtectionModeInfo ) );
                IeIntegrityProtectionModeInfo_r7.FormatIE( ie.OptionalintegrityProtectionModeInfo, formatData, context );
                formatData.EndIE();
            }

            if ( ie.OptionalcipheringModeInfo != null )
            {
                formatData.BeginIE( "cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText( ie.OptionalcipheringModeInfo ) );
                IeCipheringModeInfo_r7.FormatIE( ie.OptionalcipheringModeInfo, formatData, context );
                formatData.EndIE();
            }

            if ( ie.OptionalactivationTime != null )
            {
                formatData.BeginIE( "activationTime", IeActivationTime.GetValueText( ie.OptionalactivationTime ) );
                IeActivationTime.FormatIE( ie.OptionalactivationTime, formatData, context );
                formatData.EndIE();
            }

            string OptiondelayRestrictionFlagText = null;
            if (ie.OptionaldelayRestrictionFlag.HasValue)
            {
                OptiondelayRestrictionFlagText = string.Format("{0}", Tables.DelayRestrictionFlagTable.Lookup(ie.OptionaldelayRestrictionFlag.Value));
                formatData.AddField("delayRestrictionFlag", OptiondelayRestrictionFlagText);
            }

            if ( ie.Optionalnew_U_RNTI != null )
            {
                formatData.BeginIE( "new-U-RNTI", IeU_RNTI.GetValueText( ie.Optionalnew_U_RNTI ) );
                IeU_RNTI.FormatIE( ie.Optionalnew_U_RNTI, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalnew_C_RNTI != null )
            {
                formatData.BeginIE( "new-C-RNTI", IeC_RNTI.GetValueText( ie.Optionalnew_C_RNTI ) );
                IeC_RNTI.FormatIE( ie.Optionalnew_C_RNTI, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalnew_DSCH_RNTI != null )
            {
                formatData.BeginIE( "new-DSCH-RNTI", IeDSCH_RNTI.GetValueText( ie.Optionalnew_DSCH_RNTI ) );
                IeDSCH_RNTI.FormatIE( ie.Optionalnew_DSCH_RNTI, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalnew_H_RNTI != null )
            {
                formatData.BeginIE( "new-H-RNTI", IeH_RNTI.GetValueText( ie.Optionalnew_H_RNTI ) );
                IeH_RNTI.FormatIE( ie.Optionalnew_H_RNTI, formatData, context );
                formatData.EndIE();
            }

            if ( ie.OptionalnewPrimary_E_RNTI != null )
            {
                formatData.BeginIE( "newPrimary-E-RNTI", IeE_RNTI.GetValueText( ie.OptionalnewPrimary_E_RNTI ) );
                IeE_RNTI.FormatIE( ie.OptionalnewPrimary_E_RNTI, formatData, context );
                formatData.EndIE();
            }

            if ( ie.OptionalnewSecondary_E_RNTI != null )
            {
                formatData.BeginIE( "newSecondary-E-RNTI", IeE_RNTI.GetValueText( ie.OptionalnewSecondary_E_RNTI ) );
                IeE_RNTI.FormatIE( ie.OptionalnewSecondary_E_RNTI, formatData, context );
                formatData.EndIE();
            }

            string rrc_StateIndicatorText = null;
                rrc_StateIndicatorText = string.Format("{0}", Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
                formatData.AddField("rrc-StateIndicator", rrc_StateIndicatorText);

            string OptionalueMobilityStateIndicatorText = null;
            if (ie.OptionalueMobilityStateIndicator.HasValue)
            {
                OptionalueMobilityStateIndicatorText = string.Format("{0}", Tables.High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
                formatData.AddField("ueMobilityStateIndicator", OptionalueMobilityStateIndicatorText);
            }

            if ( ie.Optionalutran_DRX_CycleLengthCoeff != null )
            {
                formatData.BeginIE( "utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText( ie.Optionalutran_DRX_CycleLengthCoeff ) );
                IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE( ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalcn_InformationInfo != null )
            {
                formatData.BeginIE( "cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText( ie.Optionalcn_InformationInfo ) );
                IeCN_InformationInfo_r6.FormatIE( ie.Optionalcn_InformationInfo, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalura_Identity != null )
            {
                formatData.BeginIE( "ura-Identity", IeURA_Identity.GetValueText( ie.Optionalura_Identity ) );
                IeURA_Identity.FormatIE( ie.Optionalura_Identity, formatData, context );
                formatData.EndIE();
            }

            string OptionalsupportForChangeOfUE_CapabilityText = null;
            if ( ( ie.OptionalsupportForChangeOfUE_Capability.HasValue ? (int?)ie.OptionalsupportForChangeOfUE_Capability : null ) != null )
            {
                OptionalsupportForChangeOfUE_CapabilityText = string.Empty;
                if(ie.OptionalsupportForChangeOfUE_Capability == (byte)0 && ie.OptionalsupportForChangeOfUE_Capability.HasValue)
                {
                    OptionalsupportForChangeOfUE_CapabilityText = "False";
                }
                else
                {
                    OptionalsupportForChangeOfUE_CapabilityText = "True";
                }
                formatData.AddField("supportForChangeOfUE-Capability", OptionalsupportForChangeOfUE_CapabilityText);
            }

            if ( ie.OptionalresponseToChangeOfUE_Capability != null )
            {
                formatData.BeginIE( "responseToChangeOfUE-Capability: true", Text.SharedUtility.IeDummyIE.GetValueText( ie.OptionalresponseToChangeOfUE_Capability ) );
                Text.SharedUtility.IeDummyIE.FormatIE( ie.OptionalresponseToChangeOfUE_Capability, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionaldl_CounterSynchronisationInfo != null )
            {
                formatData.BeginIE( "dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText( ie.Optionaldl_CounterSynchronisationInfo ) );
                IeDL_CounterSynchronisationInfo_r5.FormatIE( ie.Optionaldl_CounterSynchronisationInfo, formatData, context );
                formatData.EndIE();
            }

            if ( ie.OptionalharqInfo != null )
            {
                formatData.BeginIE( "harqInfo", IeHARQ_Info_r7.GetValueText( ie.OptionalharqInfo ) );
                IeHARQ_Info_r7.FormatIE( ie.OptionalharqInfo, formatData, context );
                formatData.EndIE();
            }

            if ( ie.OptionalfrequencyInfo != null )
            {
                formatData.BeginIE( "frequencyInfo", IeFrequencyInfo.GetValueText( ie.OptionalfrequencyInfo ) );
                IeFrequencyInfo.FormatIE( ie.OptionalfrequencyInfo, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalmulti_frequencyInfo != null )
            {
                formatData.BeginIE( "multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText( ie.Optionalmulti_frequencyInfo ) );
                IeMulti_frequencyInfo_LCR_r7.FormatIE( ie.Optionalmulti_frequencyInfo, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionaldtx_drx_TimingInfo != null )
            {
                formatData.BeginIE( "dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText( ie.Optionaldtx_drx_TimingInfo ) );
                IeDTX_DRX_TimingInfo_r7.FormatIE( ie.Optionaldtx_drx_TimingInfo, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionaldtx_drx_Info != null )
            {
                formatData.BeginIE( "dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText( ie.Optionaldtx_drx_Info ) );
                IeDTX_DRX_Info_r7.FormatIE( ie.Optionaldtx_drx_Info, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalhs_scch_LessInfo != null )
            {
                formatData.BeginIE( "hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText( ie.Optionalhs_scch_LessInfo ) );
                IeHS_SCCH_LessInfo_r7.FormatIE( ie.Optionalhs_scch_LessInfo, formatData, context );
                formatData.EndIE();
            }

            if ( ie.OptionalmimoParameters != null )
            {
                formatData.BeginIE( "mimoParameters", IeMIMO_Parameters_r9.GetValueText( ie.OptionalmimoParameters ) );
                IeMIMO_Parameters_r9.FormatIE( ie.OptionalmimoParameters, formatData, context );
                formatData.EndIE();
            }

            if ( ie.OptionalcontrolChannelDRXInfo_TDD128 != null )
            {
                formatData.BeginIE( "controlChannelDRXInfo-TDD128", IeControlChannelDRXInfo_TDD128_r8.GetValueText( ie.OptionalcontrolChannelDRXInfo_TDD128 ) );
                IeControlChannelDRXInfo_TDD128_r8.FormatIE( ie.OptionalcontrolChannelDRXInfo_TDD128, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalsps_Information_TDD128 != null )
            {
                formatData.BeginIE( "sps-Information-TDD128", IeSPS_Information_TDD128_r8.GetValueText( ie.Optionalsps_Information_TDD128 ) );
                IeSPS_Information_TDD128_r8.FormatIE( ie.Optionalsps_Information_TDD128, formatData, context );
                formatData.EndIE();
            }

            if ( ie.OptionalmaxAllowedUL_TX_Power != null )
            {
                formatData.BeginIE( "maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText( ie.OptionalmaxAllowedUL_TX_Power ) );
                IeMaxAllowedUL_TX_Power.FormatIE( ie.OptionalmaxAllowedUL_TX_Power, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalul_DPCH_Info != null )
            {
                formatData.BeginIE( "ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText( ie.Optionalul_DPCH_Info ) );
                IeUL_DPCH_Info_r7.FormatIE( ie.Optionalul_DPCH_Info, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalul_EDCH_Information != null )
            {
                formatData.BeginIE( "ul-EDCH-Information", IeUL_EDCH_Information_r9.GetValueText( ie.Optionalul_EDCH_Information ) );
                IeUL_EDCH_Information_r9.FormatIE( ie.Optionalul_EDCH_Information, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionalul_SecondaryCellInfoFDD != null )
            {
                formatData.BeginIE( "ul-SecondaryCellInfoFDD", IeUL_SecondaryCellInfoFDD.GetValueText( ie.Optionalul_SecondaryCellInfoFDD ) );
                IeUL_SecondaryCellInfoFDD.FormatIE( ie.Optionalul_SecondaryCellInfoFDD, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionaldl_HSPDSCH_Information != null )
            {
                formatData.BeginIE( "dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r9.GetValueText( ie.Optionaldl_HSPDSCH_Information ) );
                IeDL_HSPDSCH_Information_r9.FormatIE( ie.Optionaldl_HSPDSCH_Information, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionaldl_CommonInformation != null )
            {
                formatData.BeginIE( "dl-CommonInformation", IeDL_CommonInformation_r8.GetValueText( ie.Optionaldl_CommonInformation ) );
                IeDL_CommonInformation_r8.FormatIE( ie.Optionaldl_CommonInformation, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionaldl_InformationPerRL_List != null )
            {
                formatData.BeginIE( "dl-InformationPerRL-List", IeDL_InformationPerRL_List_r8.GetValueText( ie.Optionaldl_InformationPerRL_List ) );
                IeDL_InformationPerRL_List_r8.FormatIE( ie.Optionaldl_InformationPerRL_List, formatData, context );
                formatData.EndIE();
            }

            if ( ie.Optionaldl_SecondaryCellInfoFDD != null )
            {
                formatData.BeginIE( "dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r9.GetValueText( ie.Optionaldl_SecondaryCellInfoFDD ) );
                IeDL_SecondaryCellInfoFDD_r9.FormatIE( ie.Optionaldl_SecondaryCellInfoFDD, formatData, context );
                formatData.EndIE();
            }

            string Optionalmbms_PL_ServiceRestrictInfoText = null;
            if (ie.Optionalmbms_PL_ServiceRestrictInfo.HasValue)
            {
                Optionalmbms_PL_ServiceRestrictInfoText = string.Format("{0}", Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", Optionalmbms_PL_ServiceRestrictInfoText);
            }

            if ( ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null )
            {
                formatData.BeginIE( "cellDCHMeasOccasionInfo-TDD128", IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText( ie.OptionalcellDCHMeasOccasionInfo_TDD128 ) );
                IeCellDCHMeasOccasionInfo_TDD128_r9.FormatIE( ie.OptionalcellDCHMeasOccasionInfo_TDD128, formatData, context );
                formatData.EndIE();
            }

        } // FormatIE (PhysicalChannelReconfiguration_r9_IEs)
        /// <summary>
        /// Returns the value text of a "PhysicalChannelReconfiguration_r9_IEs" as a string.
        /// This is the string used by the formatting functions to represent the value of the IE in the SYSTEM.TXT Value field.
        /// </summary>
        /// <param name="ie">The IE type being extended.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText( this L3Msg.IePhysicalChannelReconfiguration_r9_IEs ie )
        {
            return string.Empty;
        } // GetValueText( PhysicalChannelReconfiguration_r9_IEs )
        /// <summary>
        /// Returns the type name used in SYSTEM.TXT for this IE.
        /// </summary>
        public static string GetName( this L3Msg.IePhysicalChannelReconfiguration_r9_IEs ie )
        {
            return Name;
        }

    } // PhysicalChannelReconfiguration_r9_IEs

} // NORRIRA.Decoder.Text.L3
