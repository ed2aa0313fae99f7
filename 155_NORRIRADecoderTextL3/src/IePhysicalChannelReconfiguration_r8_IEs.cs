using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhysicalChannelReconfiguration_r8_IEs
	{
		/// <summary>
		/// Formats the specified IePhysicalChannelReconfiguration_r8_IEs.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r8_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// IeIntegrityProtectionModeInfo_r7
			if (ie.OptionalintegrityProtectionModeInfo != null)
			{
				formatData.BeginIE("integrityProtectionModeInfo", ie.OptionalintegrityProtectionModeInfo.GetValueText());
				ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeCipheringModeInfo_r7
			if (ie.OptionalcipheringModeInfo != null)
			{
				formatData.BeginIE("cipheringModeInfo", ie.OptionalcipheringModeInfo.GetValueText());
				ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeActivationTime
			if (ie.OptionalactivationTime != null)
			{
				formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
				ie.OptionalactivationTime.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// DelayRestrictionFlag
			if (ie.OptionaldelayRestrictionFlag != null)
			{
				var _text = string.Empty;
				_text = string.Format("{0}", DelayRestrictionFlagTable.Lookup(ie.OptionaldelayRestrictionFlag.Value));
				formatData.AddField("delayRestrictionFlag", _text);
			}

			// IeU_RNTI
			if (ie.Optionalnew_U_RNTI != null)
			{
				formatData.BeginIE("new-U-RNTI", ie.Optionalnew_U_RNTI.GetValueText());
				ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeC_RNTI
			if (ie.Optionalnew_C_RNTI != null)
			{
				formatData.BeginIE("new-C-RNTI", ie.Optionalnew_C_RNTI.GetValueText());
				ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeDSCH_RNTI
			if (ie.Optionalnew_DSCH_RNTI != null)
			{
				formatData.BeginIE("new-DSCH-RNTI", ie.Optionalnew_DSCH_RNTI.GetValueText());
				ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeH_RNTI
			if (ie.Optionalnew_H_RNTI != null)
			{
				formatData.BeginIE("new-H-RNTI", ie.Optionalnew_H_RNTI.GetValueText());
				ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeE_RNTI
			if (ie.OptionalnewPrimary_E_RNTI != null)
			{
				formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
				ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeE_RNTI
			if (ie.OptionalnewSecondary_E_RNTI != null)
			{
				formatData.BeginIE("newSecondary-E-RNTI", ie.OptionalnewSecondary_E_RNTI.GetValueText());
				ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// RRC_StateIndicator
			{
				var _text = string.Empty;
				_text = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
				formatData.AddField("rrc-StateIndicator", _text);
			}

			// High_MobilityDetected
			if (ie.OptionalueMobilityStateIndicator != null)
			{
				var _text = string.Empty;
				_text = string.Format("{0}", High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
				formatData.AddField("ueMobilityStateIndicator", _text);
			}

			// IeUTRAN_DRX_CycleLengthCoefficient_r7
			if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
			{
				formatData.BeginIE("utran-DRX-CycleLengthCoeff", ie.Optionalutran_DRX_CycleLengthCoeff.GetValueText());
				ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeCN_InformationInfo_r6
			if (ie.Optionalcn_InformationInfo != null)
			{
				formatData.BeginIE("cn-InformationInfo", ie.Optionalcn_InformationInfo.GetValueText());
				ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeURA_Identity
			if (ie.Optionalura_Identity != null)
			{
				formatData.BeginIE("ura-Identity", ie.Optionalura_Identity.GetValueText());
				ie.Optionalura_Identity.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// Boolean
			if ((int?)ie.OptionalsupportForChangeOfUE_Capability != null)
			{
				var _text = string.Empty;
				if(ie.OptionalsupportForChangeOfUE_Capability == 0)
				{
					_text = "False";
				}
				else
				{
					_text = "True";
				}
				formatData.AddField("supportForChangeOfUE-Capability", _text);
			}

			// IeDummyIE
			if (ie.OptionalresponseToChangeOfUE_Capability != null)
			{
				formatData.BeginIE("responseToChangeOfUE-Capability: true", ie.OptionalresponseToChangeOfUE_Capability.GetValueText());
				ie.OptionalresponseToChangeOfUE_Capability.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeDL_CounterSynchronisationInfo_r5
			if (ie.Optionaldl_CounterSynchronisationInfo != null)
			{
				formatData.BeginIE("dl-CounterSynchronisationInfo", ie.Optionaldl_CounterSynchronisationInfo.GetValueText());
				ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeHARQ_Info_r7
			if (ie.OptionalharqInfo != null)
			{
				formatData.BeginIE("harqInfo", ie.OptionalharqInfo.GetValueText());
				ie.OptionalharqInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeFrequencyInfo
			if (ie.OptionalfrequencyInfo != null)
			{
				formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
				ie.OptionalfrequencyInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeMulti_frequencyInfo_LCR_r7
			if (ie.Optionalmulti_frequencyInfo != null)
			{
				formatData.BeginIE("multi-frequencyInfo", ie.Optionalmulti_frequencyInfo.GetValueText());
				ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeDTX_DRX_TimingInfo_r7
			if (ie.Optionaldtx_drx_TimingInfo != null)
			{
				formatData.BeginIE("dtx-drx-TimingInfo", ie.Optionaldtx_drx_TimingInfo.GetValueText());
				ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeDTX_DRX_Info_r7
			if (ie.Optionaldtx_drx_Info != null)
			{
				formatData.BeginIE("dtx-drx-Info", ie.Optionaldtx_drx_Info.GetValueText());
				ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeHS_SCCH_LessInfo_r7
			if (ie.Optionalhs_scch_LessInfo != null)
			{
				formatData.BeginIE("hs-scch-LessInfo", ie.Optionalhs_scch_LessInfo.GetValueText());
				ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeMIMO_Parameters_r8
			if (ie.OptionalmimoParameters != null)
			{
				formatData.BeginIE("mimoParameters", ie.OptionalmimoParameters.GetValueText());
				ie.OptionalmimoParameters.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeMaxAllowedUL_TX_Power
			if (ie.OptionalmaxAllowedUL_TX_Power != null)
			{
				formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
				ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeUL_DPCH_Info_r7
			if (ie.Optionalul_DPCH_Info != null)
			{
				formatData.BeginIE("ul-DPCH-Info", ie.Optionalul_DPCH_Info.GetValueText());
				ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeUL_EDCH_Information_r8
			if (ie.Optionalul_EDCH_Information != null)
			{
				formatData.BeginIE("ul-EDCH-Information", ie.Optionalul_EDCH_Information.GetValueText());
				ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeDL_HSPDSCH_Information_r8
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
				ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeDL_CommonInformation_r8
			if (ie.Optionaldl_CommonInformation != null)
			{
				formatData.BeginIE("dl-CommonInformation", ie.Optionaldl_CommonInformation.GetValueText());
				ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeDL_InformationPerRL_List_r8
			if (ie.Optionaldl_InformationPerRL_List != null)
			{
				formatData.BeginIE("dl-InformationPerRL-List", ie.Optionaldl_InformationPerRL_List.GetValueText());
				ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeDL_SecondaryCellInfoFDD
			if (ie.Optionaldl_SecondaryCellInfoFDD != null)
			{
				formatData.BeginIE("dl-SecondaryCellInfoFDD", ie.Optionaldl_SecondaryCellInfoFDD.GetValueText());
				ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeControlChannelDRXInfo_TDD128_r8
			if (ie.OptionalcontrolChannelDRXInfo_TDD128 != null)
			{
				formatData.BeginIE("controlChannelDRXInfo-TDD128", ie.OptionalcontrolChannelDRXInfo_TDD128.GetValueText());
				ie.OptionalcontrolChannelDRXInfo_TDD128.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// IeSPS_Information_TDD128_r8
			if (ie.Optionalsps_Information_TDD128 != null)
			{
				formatData.BeginIE("sps-Information-TDD128", ie.Optionalsps_Information_TDD128.GetValueText());
				ie.Optionalsps_Information_TDD128.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// MBMS_PL_ServiceRestrictInfo_r6
			if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
			{
				var _text = string.Empty;
				_text = string.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
				formatData.AddField("mbms-PL-ServiceRestrictInfo", _text);
			}
		}

		/// <summary>
		/// Gets the name to display for the specifed IePhysicalChannelReconfiguration_r8_IEs
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r8_IEs ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the name associated with the IePhysicalChannelReconfiguration_r8_IEs
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r8_IEs ie)
		{
			return "PhysicalChannelReconfiguration_r8_IEs";
		}
	}
}
