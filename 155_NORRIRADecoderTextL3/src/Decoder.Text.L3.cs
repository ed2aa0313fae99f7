using System.Diagnostics;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// InformationElement=CommonEDCHSystemInfoFDD, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCommonEDCHSystemInfoFDD
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfoFDD ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeCommonEDCHSystemInfoFDD; fieldName=ul_InterferenceForCommonEDCH; fieldType=IeUL_Interference; optional=True
			if (ie.Optionalul_InterferenceForCommonEDCH != null)
			{
				formatData.BeginIE("ul-InterferenceForCommonEDCH", IeUL_Interference.GetValueText(ie.Optionalul_InterferenceForCommonEDCH));
				IeUL_Interference.FormatIE(ie.Optionalul_InterferenceForCommonEDCH, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=common_E_DCH_MAC_d_FlowList; fieldType=IeCommon_E_DCH_MAC_d_FlowList; optional=False
			formatData.BeginIE("common-E-DCH-MAC-d-FlowList", IeCommon_E_DCH_MAC_d_FlowList.GetValueText(ie.common_E_DCH_MAC_d_FlowList));
			IeCommon_E_DCH_MAC_d_FlowList.FormatIE(ie.common_E_DCH_MAC_d_FlowList, formatData, context);
			formatData.EndIE();

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=prach_PreambleForEnhancedUplink; fieldType=IePRACH_PreambleForEnhancedUplink; optional=False
			formatData.BeginIE("prach-PreambleForEnhancedUplink", IePRACH_PreambleForEnhancedUplink.GetValueText(ie.prach_PreambleForEnhancedUplink));
			IePRACH_PreambleForEnhancedUplink.FormatIE(ie.prach_PreambleForEnhancedUplink, formatData, context);
			formatData.EndIE();

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=initialServingGrantValue; fieldType=int; optional=False; isArray=False
			formatData.AddField("initialServingGrantValue", ie.initialServingGrantValue);

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=e_dch_TTI; fieldType=int; optional=False; isArray=False; IsAlias=Yes; EnumValues=: Data source is a alias, ignore enums in type definition
			string formatString0 = string.Empty;
			formatString0 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.E_DCH_TTITable.Lookup(ie.e_dch_TTI));
			formatData.AddField("e-dch-TTI", formatString0 );

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=e_agch_Information; fieldType=IeE_AGCH_Information; optional=False
			formatData.BeginIE("e-agch-Information", IeE_AGCH_Information.GetValueText(ie.e_agch_Information));
			IeE_AGCH_Information.FormatIE(ie.e_agch_Information, formatData, context);
			formatData.EndIE();

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=harq_Info; fieldType=int; optional=False; isArray=False; IsAlias=No; EnumValues=
			string formatString1 = string.Empty;
			if (ie.harq_Info == 0)
				formatString1 = "rv0";
			else if (ie.harq_Info == 1)
				formatString1 = "rvtable";
			else
				formatString1 = "ERROR Unknown enum";
			formatData.AddField("harq-Info", formatString1 );

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=ul_DPCHpowerControlInfoForCommonEDCH; fieldType=IeUL_DPCHpowerControlInfoForCommonEDCH; optional=False
			formatData.BeginIE("ul-DPCHpowerControlInfoForCommonEDCH", IeUL_DPCHpowerControlInfoForCommonEDCH.GetValueText(ie.ul_DPCHpowerControlInfoForCommonEDCH));
			IeUL_DPCHpowerControlInfoForCommonEDCH.FormatIE(ie.ul_DPCHpowerControlInfoForCommonEDCH, formatData, context);
			formatData.EndIE();

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=e_dpcch_Info; fieldType=IeE_DPCCH_Info_r7; optional=False
			formatData.BeginIE("e-dpcch-Info", IeE_DPCCH_Info_r7.GetValueText(ie.e_dpcch_Info));
			IeE_DPCCH_Info_r7.FormatIE(ie.e_dpcch_Info, formatData, context);
			formatData.EndIE();

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=e_dpdch_Info; fieldType=IeE_DPDCH_Info_r8; optional=False
			formatData.BeginIE("e-dpdch-Info", IeE_DPDCH_Info_r8.GetValueText(ie.e_dpdch_Info));
			IeE_DPDCH_Info_r8.FormatIE(ie.e_dpdch_Info, formatData, context);
			formatData.EndIE();

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=dl_FDPCH_TPCcommandErrorRate; fieldType=int; optional=False; isArray=False
			formatData.AddField("dl-FDPCH-TPCcommandErrorRate", ie.dl_FDPCH_TPCcommandErrorRate);

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=additional_E_DCH_TransmitBackoff; fieldType=int; optional=False; isArray=False; IsAlias=No; EnumValues=
			formatData.AddField("additional-E-DCH-TransmitBackoff", ie.additional_E_DCH_TransmitBackoff);

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=max_CCCH_ResourceAllocation; fieldType=int; optional=False; isArray=False; IsAlias=No; EnumValues=
			string formatString2 = string.Empty;
			if (ie.max_CCCH_ResourceAllocation == 0)
				formatString2 = "tti8";
			else if (ie.max_CCCH_ResourceAllocation == 1)
				formatString2 = "tti12";
			else if (ie.max_CCCH_ResourceAllocation == 2)
				formatString2 = "tti16";
			else if (ie.max_CCCH_ResourceAllocation == 3)
				formatString2 = "tti20";
			else if (ie.max_CCCH_ResourceAllocation == 4)
				formatString2 = "tti24";
			else if (ie.max_CCCH_ResourceAllocation == 5)
				formatString2 = "tti32";
			else if (ie.max_CCCH_ResourceAllocation == 6)
				formatString2 = "tti40";
			else if (ie.max_CCCH_ResourceAllocation == 7)
				formatString2 = "tti80";
			else
				formatString2 = "ERROR Unknown enum";
			formatData.AddField("max-CCCH-ResourceAllocation", formatString2 );

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=max_PeriodForCollisionResolution; fieldType=int; optional=False; isArray=False
			formatData.AddField("max-PeriodForCollisionResolution", ie.max_PeriodForCollisionResolution);

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=e_dch_TransmitContinuationOffset; fieldType=int; optional=False; isArray=False; IsAlias=No; EnumValues=
			string formatString3 = string.Empty;
			if (ie.e_dch_TransmitContinuationOffset == 0)
				formatString3 = "tti0";
			else if (ie.e_dch_TransmitContinuationOffset == 1)
				formatString3 = "tti4";
			else if (ie.e_dch_TransmitContinuationOffset == 2)
				formatString3 = "tti8";
			else if (ie.e_dch_TransmitContinuationOffset == 3)
				formatString3 = "tti16";
			else if (ie.e_dch_TransmitContinuationOffset == 4)
				formatString3 = "tti24";
			else if (ie.e_dch_TransmitContinuationOffset == 5)
				formatString3 = "tti40";
			else if (ie.e_dch_TransmitContinuationOffset == 6)
				formatString3 = "tti80";
			else if (ie.e_dch_TransmitContinuationOffset == 7)
				formatString3 = "infinity";
			else
				formatString3 = "ERROR Unknown enum";
			formatData.AddField("e-dch-TransmitContinuationOffset", formatString3 );

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=ack_nack_support_on_HS_DPCCH; fieldType=int; optional=False; isArray=False; IsAlias=No; EnumValues=0:False,1:True
			string formatString4 = string.Empty;
			if (ie.ack_nack_support_on_HS_DPCCH == 0)
				formatString4 = "False";
			else
				formatString4 = "True";
			formatData.AddField("ack-nack-support-on-HS-DPCCH", formatString4 );

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=measurement_Feedback_Info; fieldType=IeMeasurement_Feedback_Info_r7; optional=True
			if (ie.Optionalmeasurement_Feedback_Info != null)
			{
				formatData.BeginIE("measurement-Feedback-Info", IeMeasurement_Feedback_Info_r7.GetValueText(ie.Optionalmeasurement_Feedback_Info));
				IeMeasurement_Feedback_Info_r7.FormatIE(ie.Optionalmeasurement_Feedback_Info, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

			// ie:IeCommonEDCHSystemInfoFDD; fieldName=IeCommon_E_DCH_ResourceInfoList;fieldType=IeCommon_E_DCH_ResourceInfoList; isSequence=True; maxSequence=64; Optional=False; isArray=False; IsAlias=No; EnumValues=
			string formatString5 = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("common-E-DCH-ResourceInfoList", string.Empty);
				foreach (var sequence1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(formatString5);
					NORRIRA.Decoder.Text.L3.IeCommon_E_DCH_ResourceInfoList.FormatIE(sequence1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			// End Sequence.

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfoFDD ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfoFDD ie)
		{
			return "CommonEDCHSystemInfoFDD";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=HS_DSCH_CommonSystemInformation_TDD128, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_DSCH_CommonSystemInformation_TDD128
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_CommonSystemInformation_TDD128 ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeHS_DSCH_CommonSystemInformation_TDD128; fieldName=ccch_MappingInfo; fieldType=IeCommonRBMappingInfo; optional=False
			formatData.BeginIE("ccch-MappingInfo", IeCommonRBMappingInfo.GetValueText(ie.ccch_MappingInfo));
			IeCommonRBMappingInfo.FormatIE(ie.ccch_MappingInfo, formatData, context);
			formatData.EndIE();

			// ie:IeHS_DSCH_CommonSystemInformation_TDD128; fieldName=srb1_MappingInfo; fieldType=IeCommonRBMappingInfo; optional=True
			if (ie.Optionalsrb1_MappingInfo != null)
			{
				formatData.BeginIE("srb1-MappingInfo", IeCommonRBMappingInfo.GetValueText(ie.Optionalsrb1_MappingInfo));
				IeCommonRBMappingInfo.FormatIE(ie.Optionalsrb1_MappingInfo, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

			// ie:IeHS_DSCH_CommonSystemInformation_TDD128; fieldName=common_MAC_renbebex_ReorderingQueueList; fieldType=IeCommon_MAC_renbebex_ReorderingQueueList; optional=False
			formatData.BeginIE("common-MAC-renbebex-ReorderingQueueList", IeCommon_MAC_renbebex_ReorderingQueueList.GetValueText(ie.common_MAC_renbebex_ReorderingQueueList));
			IeCommon_MAC_renbebex_ReorderingQueueList.FormatIE(ie.common_MAC_renbebex_ReorderingQueueList, formatData, context);
			formatData.EndIE();

			// ie:IeHS_DSCH_CommonSystemInformation_TDD128; fieldName=hs_scch_SystemInfo_tdd128; fieldType=IeHS_SCCH_SystemInfo_TDD128; optional=False
			formatData.BeginIE("hs-scch-SystemInfo-tdd128", IeHS_SCCH_SystemInfo_TDD128.GetValueText(ie.hs_scch_SystemInfo_tdd128));
			IeHS_SCCH_SystemInfo_TDD128.FormatIE(ie.hs_scch_SystemInfo_tdd128, formatData, context);
			formatData.EndIE();

			// ie:IeHS_DSCH_CommonSystemInformation_TDD128; fieldName=harq_SystemInfo; fieldType=IeHARQ_Info; optional=False
			formatData.BeginIE("harq-SystemInfo", IeHARQ_Info.GetValueText(ie.harq_SystemInfo));
			IeHARQ_Info.FormatIE(ie.harq_SystemInfo, formatData, context);
			formatData.EndIE();

			// ie:IeHS_DSCH_CommonSystemInformation_TDD128; fieldName=hs_pdsch_MidambleConfiguration; fieldType=IeHS_PDSCH_Midamble_Configuration_TDD128; optional=False
			formatData.BeginIE("hs-pdsch-MidambleConfiguration", IeHS_PDSCH_Midamble_Configuration_TDD128.GetValueText(ie.hs_pdsch_MidambleConfiguration));
			IeHS_PDSCH_Midamble_Configuration_TDD128.FormatIE(ie.hs_pdsch_MidambleConfiguration, formatData, context);
			formatData.EndIE();

			// ie:IeHS_DSCH_CommonSystemInformation_TDD128; fieldName=IeH_RNTI;fieldType=IeH_RNTI; isSequence=True; maxSequence=262144; Optional=False; isArray=False; IsAlias=No; EnumValues=
			string formatString0 = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("common-H-RNTI-information", string.Empty);
				foreach (var sequence1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(formatString0);
					NORRIRA.Decoder.Text.L3.IeH_RNTI.FormatIE(sequence1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			// End Sequence.

			// ie:IeHS_DSCH_CommonSystemInformation_TDD128; fieldName=bcchSpecific_H_RNTI; fieldType=IeH_RNTI; optional=False
			formatData.BeginIE("bcchSpecific-H-RNTI", IeH_RNTI.GetValueText(ie.bcchSpecific_H_RNTI));
			IeH_RNTI.FormatIE(ie.bcchSpecific_H_RNTI, formatData, context);
			formatData.EndIE();

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_CommonSystemInformation_TDD128 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_CommonSystemInformation_TDD128 ie)
		{
			return "HS_DSCH_CommonSystemInformation_TDD128";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=PUSCH_SysInfo, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePUSCH_SysInfo
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfo ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IePUSCH_SysInfo; fieldName=pusch_Identity; fieldType=IePUSCH_Identity; optional=False
			formatData.BeginIE("pusch-Identity", IePUSCH_Identity.GetValueText(ie.pusch_Identity));
			IePUSCH_Identity.FormatIE(ie.pusch_Identity, formatData, context);
			formatData.EndIE();

			// ie:IePUSCH_SysInfo; fieldName=pusch_Info; fieldType=IePUSCH_Info; optional=False
			formatData.BeginIE("pusch-Info", IePUSCH_Info.GetValueText(ie.pusch_Info));
			IePUSCH_Info.FormatIE(ie.pusch_Info, formatData, context);
			formatData.EndIE();

			// ie:IePUSCH_SysInfo; fieldName=usch_TFS; fieldType=IeTransportFormatSet; optional=True
			if (ie.Optionalusch_TFS != null)
			{
				formatData.BeginIE("usch-TFS", IeTransportFormatSet.GetValueText(ie.Optionalusch_TFS));
				IeTransportFormatSet.FormatIE(ie.Optionalusch_TFS, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

			// ie:IePUSCH_SysInfo; fieldName=usch_TFCS; fieldType=IeTFCS; optional=True
			if (ie.Optionalusch_TFCS != null)
			{
				formatData.BeginIE("usch-TFCS", IeTFCS.GetValueText(ie.Optionalusch_TFCS));
				IeTFCS.FormatIE(ie.Optionalusch_TFCS, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfo ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfo ie)
		{
			return "PUSCH_SysInfo";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=UL_DPCH_PowerControlInfo, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_DPCH_PowerControlInfo
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfo ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeUL_DPCH_PowerControlInfo; fieldName=IeUL_DPCH_PowerControlInfo; fieldType=choice; chosen=0; optional=False; EnumValues=0:fdd,1:tdd
			string formatString2 = "";
			if (ie._choice_2 == 0)
			{
				formatString2 = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				formatString2 = "tdd";
			}
			else
			{
				formatString2 = "ERROR Unknown choice";
			}
			formatData.AddField("UL-DPCH-PowerControlInfo", formatString2);

			// ie:IeUL_DPCH_PowerControlInfo; fieldName=fdd; fieldType=IeUL_DPCH_PowerControlInfo_FDD; optional=True
			if (ie.Optionalfdd != null)
			{
				// ie:IeUL_DPCH_PowerControlInfo_FDD; fieldName=dpcch_PowerOffset; fieldType=IeDPCCH_PowerOffset; optional=False
				formatData.BeginIE("dpcch-PowerOffset", IeDPCCH_PowerOffset.GetValueText(ie.Optionalfdd.dpcch_PowerOffset));
				IeDPCCH_PowerOffset.FormatIE(ie.Optionalfdd.dpcch_PowerOffset, formatData, context);
				formatData.EndIE();

				// ie:IeUL_DPCH_PowerControlInfo_FDD; fieldName=pc_Preamble; fieldType=IePC_Preamble; optional=False
				formatData.BeginIE("pc-Preamble", IePC_Preamble.GetValueText(ie.Optionalfdd.pc_Preamble));
				IePC_Preamble.FormatIE(ie.Optionalfdd.pc_Preamble, formatData, context);
				formatData.EndIE();

				// ie:IeUL_DPCH_PowerControlInfo_FDD; fieldName=sRB_delay; fieldType=IeSRB_delay; optional=False
				formatData.BeginIE("sRB-delay", IeSRB_delay.GetValueText(ie.Optionalfdd.sRB_delay));
				IeSRB_delay.FormatIE(ie.Optionalfdd.sRB_delay, formatData, context);
				formatData.EndIE();

				// ie:IeUL_DPCH_PowerControlInfo_FDD; fieldName=powerControlAlgorithm; fieldType=IePowerControlAlgorithm; optional=False
				formatData.BeginIE("powerControlAlgorithm", IePowerControlAlgorithm.GetValueText(ie.Optionalfdd.powerControlAlgorithm));
				IePowerControlAlgorithm.FormatIE(ie.Optionalfdd.powerControlAlgorithm, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

			// ie:IeUL_DPCH_PowerControlInfo; fieldName=tdd; fieldType=IeUL_DPCH_PowerControlInfo_TDD; optional=True
			if (ie.Optionaltdd != null)
			{
				// ie:IeUL_DPCH_PowerControlInfo_TDD; fieldName=ul_TargetSIR; fieldType=IeUL_TargetSIR; optional=True
				if (ie.Optionaltdd.Optionalul_TargetSIR != null)
				{
					formatData.BeginIE("ul-TargetSIR", IeUL_TargetSIR.GetValueText(ie.Optionaltdd.Optionalul_TargetSIR));
					IeUL_TargetSIR.FormatIE(ie.Optionaltdd.Optionalul_TargetSIR, formatData, context);
					formatData.EndIE();
				}
				// End Conditional IE.

				// ie:IeUL_DPCH_PowerControlInfo_TDD; fieldName=ul_OL_PC_Signalling; fieldType=IeUL_DPCH_OL_PC_Signalling; optional=True
				if (ie.Optionaltdd.Optionalul_OL_PC_Signalling != null)
				{
					// ie:IeUL_DPCH_OL_PC_Signalling; fieldName=IeUL_DPCH_OL_PC_Signalling; fieldType=choice; chosen=4; optional=False; EnumValues=0:broadcast-UL-OL-PC-info,1:individuallySignalled
					string formatString4 = "";
					if (ie.Optionaltdd.Optionalul_OL_PC_Signalling._choice_4 == 0)
					{
						formatString4 = "broadcast-UL-OL-PC-info";
					}
					else if (ie.Optionaltdd.Optionalul_OL_PC_Signalling._choice_4 == 1)
					{
						formatString4 = "individuallySignalled";
					}
					else
					{
						formatString4 = "ERROR Unknown choice";
					}
					formatData.AddField("ul-OL-PC-Signalling", formatString4);

					// ie:IeUL_DPCH_OL_PC_Signalling; fieldName=broadcast_UL_OL_PC_info; fieldType=; optional=False
					if (ie.Optionaltdd.Optionalul_OL_PC_Signalling.Optionalbroadcast_UL_OL_PC_info != null)
					{
						// ie:; fieldName=BROADCAST-UL-OL-PC-Info; fieldType=NULL; optional=False
					}
					// End Conditional IE.

					// ie:IeUL_DPCH_OL_PC_Signalling; fieldName=individuallySignalled; fieldType=; optional=True
					if (ie.Optionaltdd.Optionalul_OL_PC_Signalling.OptionalindividuallySignalled != null)
					{
						// ie:; fieldName=individualTS_InterferenceList; fieldType=IeIndividualTS_InterferenceList; optional=False
						formatData.BeginIE("individualTS-InterferenceList", IeIndividualTS_InterferenceList.GetValueText(ie.Optionaltdd.Optionalul_OL_PC_Signalling.OptionalindividuallySignalled.individualTS_InterferenceList));
						IeIndividualTS_InterferenceList.FormatIE(ie.Optionaltdd.Optionalul_OL_PC_Signalling.OptionalindividuallySignalled.individualTS_InterferenceList, formatData, context);
						formatData.EndIE();

						// ie:; fieldName=dpch_ConstantValue; fieldType=IeConstantValueTdd; optional=False
						formatData.BeginIE("dpch-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdd.Optionalul_OL_PC_Signalling.OptionalindividuallySignalled.dpch_ConstantValue));
						IeConstantValueTdd.FormatIE(ie.Optionaltdd.Optionalul_OL_PC_Signalling.OptionalindividuallySignalled.dpch_ConstantValue, formatData, context);
						formatData.EndIE();

						// ie:; fieldName=primaryCCPCH_TX_Power; fieldType=IePrimaryCCPCH_TX_Power; optional=False
						formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionaltdd.Optionalul_OL_PC_Signalling.OptionalindividuallySignalled.primaryCCPCH_TX_Power));
						IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionaltdd.Optionalul_OL_PC_Signalling.OptionalindividuallySignalled.primaryCCPCH_TX_Power, formatData, context);
						formatData.EndIE();
					}
					// End Conditional IE.
				}
				// End Conditional IE.
			}
			// End Conditional IE.

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfo ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfo ie)
		{
			return "UL_DPCH_PowerControlInfo";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=UE_Positioning_IPDL_Parameters_TDDList_r4_ext, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_IPDL_Parameters_TDDList_r4_ext
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters_TDDList_r4_ext ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeUE_Positioning_IPDL_Parameters_TDDList_r4_ext; fieldName=IeUE_Positioning_IPDL_Parameters_TDD_r4_ext;fieldType=IeUE_Positioning_IPDL_Parameters_TDD_r4_ext; isSequence=True; maxSequence=5; Optional=False; isArray=False; IsAlias=No; EnumValues=
			string formatString0 = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("UE-Positioning-IPDL-Parameters-TDDList-r4-ext", string.Empty);
				foreach (var sequence1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(formatString0);
					NORRIRA.Decoder.Text.L3.IeUE_Positioning_IPDL_Parameters_TDD_r4_ext.FormatIE(sequence1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			// End Sequence.

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters_TDDList_r4_ext ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters_TDDList_r4_ext ie)
		{
			return "UE_Positioning_IPDL_Parameters_TDDList_r4_ext";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=UE_RadioAccessCapability_vb50ext, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_vb50ext
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb50ext ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeUE_RadioAccessCapability_vb50ext; fieldName=ue_RadioAccessCapabBandFDDList6; fieldType=IeUE_RadioAccessCapabBandFDDList6; optional=True
			if (ie.Optionalue_RadioAccessCapabBandFDDList6 != null)
			{
				formatData.BeginIE("ue-RadioAccessCapabBandFDDList6", IeUE_RadioAccessCapabBandFDDList6.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList6));
				IeUE_RadioAccessCapabBandFDDList6.FormatIE(ie.Optionalue_RadioAccessCapabBandFDDList6, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb50ext ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb50ext ie)
		{
			return "UE_RadioAccessCapability_vb50ext";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=HS_SCCH_Info_r8_ext, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_SCCH_Info_r8_ext
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r8_ext ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeHS_SCCH_Info_r8_ext; fieldName=IeHS_SCCH_Info_r8_ext; fieldType=choice; chosen=2; optional=False; EnumValues=0:fdd,1:tdd
			string formatString1 = "";
			if (ie._choice_2 == 0)
			{
				formatString1 = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				formatString1 = "tdd";
			}
			else
			{
				formatString1 = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", formatString1);

			// ie:IeHS_SCCH_Info_r8_ext; fieldName=fdd; fieldType=IeHS_SCCH_Info_r8_ext_FDD; optional=True
			if (ie.Optionalfdd != null)
			{
				// ie:IeHS_SCCH_Info_r8_ext_FDD; fieldName=IeHS_SCCH_Info_r8_ext_FDD; fieldType=NULL; optional=False
			}
			// End Conditional IE.

			// ie:IeHS_SCCH_Info_r8_ext; fieldName=tdd; fieldType=IeHS_SCCH_Info_r8_ext_TDD; optional=True
			if (ie.Optionaltdd != null)
			{
				// ie:IeHS_SCCH_Info_r8_ext_TDD; fieldName=IeHS_SCCH_Info_r8_ext_TDD; fieldType=choice; chosen=4; optional=False; EnumValues=0:tdd384,1:tdd768,2:tdd128
				string formatString3 = "";
				if (ie.Optionaltdd._choice_4 == 0)
				{
					formatString3 = "tdd384";
				}
				else if (ie.Optionaltdd._choice_4 == 1)
				{
					formatString3 = "tdd768";
				}
				else if (ie.Optionaltdd._choice_4 == 2)
				{
					formatString3 = "tdd128";
				}
				else
				{
					formatString3 = "ERROR Unknown choice";
				}
				formatData.AddField("tdd", formatString3);

				// ie:IeHS_SCCH_Info_r8_ext_TDD; fieldName=tdd384; fieldType=; optional=True
				if (ie.Optionaltdd.Optionaltdd384 != null)
				{
				}
				// End Conditional IE.

				// ie:IeHS_SCCH_Info_r8_ext_TDD; fieldName=tdd768; fieldType=; optional=True
				if (ie.Optionaltdd.Optionaltdd768 != null)
				{
				}
				// End Conditional IE.

				// ie:IeHS_SCCH_Info_r8_ext_TDD; fieldName=tdd128; fieldType=; optional=True
				if (ie.Optionaltdd.Optionaltdd128 != null)
				{
					// ie:; fieldName=hs_scch_tpc_step_size; fieldType=IeHS_SCCH_tpc_step_size; optional=True
					if (ie.Optionaltdd.Optionaltdd128.OptionalhS_SCCH_tpc_step_size != null)
					{
						// ie:IeHS_SCCH_tpc_step_size; fieldName=hS_SCCH_tpc_step_size; fieldType=int; optional=False; isArray=False; IsAlias=No; EnumValues=0:s1,1:s2,2:s3,3:spare1
						string formatString0 = string.Empty;
						if (ie.Optionaltdd.Optionaltdd128.OptionalhS_SCCH_tpc_step_size.hS_SCCH_tpc_step_size == 0)
							formatString0 = "s1";
						else if (ie.Optionaltdd.Optionaltdd128.OptionalhS_SCCH_tpc_step_size.hS_SCCH_tpc_step_size == 1)
							formatString0 = "s2";
						else if (ie.Optionaltdd.Optionaltdd128.OptionalhS_SCCH_tpc_step_size.hS_SCCH_tpc_step_size == 2)
							formatString0 = "s3";
						else if (ie.Optionaltdd.Optionaltdd128.OptionalhS_SCCH_tpc_step_size.hS_SCCH_tpc_step_size == 3)
							formatString0 = "spare1";
						else
							formatString0 = "ERROR Unknown enum";
						formatData.AddField("hS-SCCH-tpc-step-size", formatString0);

					}
					// End Conditional IE.

				}
				// End Conditional IE.
			}
			// End Conditional IE.

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r8_ext ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Info_r8_ext ie)
		{
			return "HS_SCCH_Info_r8_ext";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=SCCPCH_SystemInformationList_LCR_r4_ext, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSCCPCH_SystemInformationList_LCR_r4_ext
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformationList_LCR_r4_ext ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeSCCPCH_SystemInformationList_LCR_r4_ext; fieldName=IeSCCPCH_SystemInformation_LCR_r4_ext;fieldType=IeSCCPCH_SystemInformation_LCR_r4_ext; isSequence=True; maxSequence=16; Optional=False; isArray=False; IsAlias=No; EnumValues=
			string formatString0 = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("SCCPCH-SystemInformationList-LCR-r4-ext", string.Empty);
				foreach (var sequence1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(formatString0);
					NORRIRA.Decoder.Text.L3.IeSCCPCH_SystemInformation_LCR_r4_ext.FormatIE(sequence1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			// End Sequence.

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformationList_LCR_r4_ext ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformationList_LCR_r4_ext ie)
		{
			return "SCCPCH_SystemInformationList_LCR_r4_ext";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=Mapping, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMapping
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMapping ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeMapping; fieldName=rat; fieldType=int; optional=False; isArray=False; IsAlias=No; EnumValues=
			string formatString0 = string.Empty;
			formatString0 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RATTable.Lookup(ie.rat));
			formatData.AddField("rat", formatString0 );

			// ie:IeMapping; fieldName=mappingFunctionParameterList; fieldType=IeMappingFunctionParameterList; optional=False
			formatData.BeginIE("mappingFunctionParameterList", IeMappingFunctionParameterList.GetValueText(ie.mappingFunctionParameterList));
			IeMappingFunctionParameterList.FormatIE(ie.mappingFunctionParameterList, formatData, context);
			formatData.EndIE();

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMapping ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMapping ie)
		{
			return "Mapping";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=InterFrequencyMeasurement, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterFrequencyMeasurement
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFrequencyMeasurement ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeInterFrequencyMeasurement; fieldName=interFreqCellInfoList; fieldType=IeInterFreqCellInfoList; optional=False
			formatData.BeginIE("interFreqCellInfoList", IeInterFreqCellInfoList.GetValueText(ie.interFreqCellInfoList));
			IeInterFreqCellInfoList.FormatIE(ie.interFreqCellInfoList, formatData, context);
			formatData.EndIE();

			// ie:IeInterFrequencyMeasurement; fieldName=interFreqMeasQuantity; fieldType=IeInterFreqMeasQuantity; optional=True
			if (ie.OptionalinterFreqMeasQuantity != null)
			{
				formatData.BeginIE("interFreqMeasQuantity", IeInterFreqMeasQuantity.GetValueText(ie.OptionalinterFreqMeasQuantity));
				IeInterFreqMeasQuantity.FormatIE(ie.OptionalinterFreqMeasQuantity, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

			// ie:IeInterFrequencyMeasurement; fieldName=interFreqReportingQuantity; fieldType=IeInterFreqReportingQuantity; optional=True
			if (ie.OptionalinterFreqReportingQuantity != null)
			{
				formatData.BeginIE("interFreqReportingQuantity", IeInterFreqReportingQuantity.GetValueText(ie.OptionalinterFreqReportingQuantity));
				IeInterFreqReportingQuantity.FormatIE(ie.OptionalinterFreqReportingQuantity, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

			// ie:IeInterFrequencyMeasurement; fieldName=measurementValidity; fieldType=IeMeasurementValidity; optional=True
			if (ie.OptionalmeasurementValidity != null)
			{
				formatData.BeginIE("measurementValidity", IeMeasurementValidity.GetValueText(ie.OptionalmeasurementValidity));
				IeMeasurementValidity.FormatIE(ie.OptionalmeasurementValidity, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

			// ie:IeInterFrequencyMeasurement; fieldName=interFreqSetUpdate; fieldType=IeUE_AutonomousUpdateMode; optional=True
			if (ie.OptionalinterFreqSetUpdate != null)
			{
				formatData.BeginIE("interFreqSetUpdate", IeUE_AutonomousUpdateMode.GetValueText(ie.OptionalinterFreqSetUpdate));
				IeUE_AutonomousUpdateMode.FormatIE(ie.OptionalinterFreqSetUpdate, formatData, context);
				formatData.EndIE();
			}
			// End Conditional IE.

			// ie:IeInterFrequencyMeasurement; fieldName=reportCriteria; fieldType=IeInterFreqReportCriteria; optional=False
			formatData.BeginIE("reportCriteria", IeInterFreqReportCriteria.GetValueText(ie.reportCriteria));
			IeInterFreqReportCriteria.FormatIE(ie.reportCriteria, formatData, context);
			formatData.EndIE();

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFrequencyMeasurement ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFrequencyMeasurement ie)
		{
			return "InterFrequencyMeasurement";
		}
	}
#pragma warning restore 1591
}

namespace NORRIRA.Decoder.Text.L3
{

	/// <summary>
	/// InformationElement=UL_TimingAdvanceControl_r4, ModuleName=L3
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_TimingAdvanceControl_r4
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			// ie:IeUL_TimingAdvanceControl_r4; fieldName=IeUL_TimingAdvanceControl_r4; fieldType=choice; chosen=2; optional=False; EnumValues=0:disabled,1:enabled
			string formatString1 = "";
			if (ie._choice_2 == 0)
			{
				formatString1 = "disabled";
			}
			else if (ie._choice_2 == 1)
			{
				formatString1 = "enabled";
			}
			else
			{
				formatString1 = "ERROR Unknown choice";
			}
			formatData.AddField("UL-TimingAdvanceControl-r4", formatString1);

			// ie:IeUL_TimingAdvanceControl_r4; fieldName=disabled; fieldType=IeUL_TimingAdvanceControl_r4_Disabled; optional=True
			if (ie.Optionaldisabled != null)
			{
				// ie:IeUL_TimingAdvanceControl_r4_Disabled; fieldName=IeUL_TimingAdvanceControl_r4_Disabled; fieldType=NULL; optional=False
			}
			// End Conditional IE.

			// ie:IeUL_TimingAdvanceControl_r4; fieldName=enabled; fieldType=IeUL_TimingAdvanceControl_r4_Enabled; optional=True
			if (ie.Optionalenabled != null)
			{
				// ie:IeUL_TimingAdvanceControl_r4_Enabled; fieldName=tddOption; fieldType=IeUL_TimingAdvanceControl_r4_Enabled_tddOption; optional=False; EnumValues=0:tdd384,1:tdd128
				string formatString2 = "";
				if (ie.Optionalenabled._choice_4 == 0)
				{
					formatString2 = "tdd384";
				}
				else if (ie.Optionalenabled._choice_4 == 1)
				{
					formatString2 = "tdd128";
				}
				else
				{
					formatString2 = "ERROR Unknown choice";
				}
				formatData.AddField("tddOption", formatString2);

				// ie:IeUL_TimingAdvanceControl_r4_Enabled_tddOption; fieldName=tdd384; fieldType=IeUL_TimingAdvanceControl_r4_Enabled_tddOption_tdd384; optional=True
				if (ie.Optionalenabled.Optionaltdd384 != null)
				{
					// ie:IeUL_TimingAdvanceControl_r4_Enabled_tddOption_tdd384; fieldName=ul_TimingAdvance; fieldType=IeUL_TimingAdvance; optional=True
					if (ie.Optionalenabled.Optionaltdd384.Optionalul_TimingAdvance != null)
					{
						formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvance.GetValueText(ie.Optionalenabled.Optionaltdd384.Optionalul_TimingAdvance));
						IeUL_TimingAdvance.FormatIE(ie.Optionalenabled.Optionaltdd384.Optionalul_TimingAdvance, formatData, context);
						formatData.EndIE();
					}
					// End Conditional IE.

					// ie:IeUL_TimingAdvanceControl_r4_Enabled_tddOption_tdd384; fieldName=activationTime; fieldType=IeActivationTime; optional=True
					if (ie.Optionalenabled.Optionaltdd384.OptionalactivationTime != null)
					{
						formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.Optionalenabled.Optionaltdd384.OptionalactivationTime));
						IeActivationTime.FormatIE(ie.Optionalenabled.Optionaltdd384.OptionalactivationTime, formatData, context);
						formatData.EndIE();
					}
					// End Conditional IE.
				}
				// End Conditional IE.

				// ie:IeUL_TimingAdvanceControl_r4_Enabled_tddOption; fieldName=tdd128; fieldType=IeUL_TimingAdvanceControl_r4_Enabled_tddOption_tdd128; optional=True
				if (ie.Optionalenabled.Optionaltdd128 != null)
				{
					// ie:IeUL_TimingAdvanceControl_r4_Enabled_tddOption_tdd128; fieldName=ul_SynchronisationParameters; fieldType=IeUL_SynchronisationParameters_r4; optional=True
					if (ie.Optionalenabled.Optionaltdd128.Optionalul_SynchronisationParameters != null)
					{
						formatData.BeginIE("ul-SynchronisationParameters", IeUL_SynchronisationParameters_r4.GetValueText(ie.Optionalenabled.Optionaltdd128.Optionalul_SynchronisationParameters));
						IeUL_SynchronisationParameters_r4.FormatIE(ie.Optionalenabled.Optionaltdd128.Optionalul_SynchronisationParameters, formatData, context);
						formatData.EndIE();
					}
					// End Conditional IE.

					// ie:IeUL_TimingAdvanceControl_r4_Enabled_tddOption_tdd128; fieldName=synchronisationParameters; fieldType=IeSynchronisationParameters_r4; optional=True
					if (ie.Optionalenabled.Optionaltdd128.OptionalsynchronisationParameters != null)
					{
						formatData.BeginIE("synchronisationParameters", IeSynchronisationParameters_r4.GetValueText(ie.Optionalenabled.Optionaltdd128.OptionalsynchronisationParameters));
						IeSynchronisationParameters_r4.FormatIE(ie.Optionalenabled.Optionaltdd128.OptionalsynchronisationParameters, formatData, context);
						formatData.EndIE();
					}
					// End Conditional IE.

				}
				// End Conditional IE.
			}
			// End Conditional IE.

		}

		/// <summary>
		/// The value text for this IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The value text, or an empty string if the IE contains no primary value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl_r4 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The name for the IE.
		/// </summary>
		/// <param name="ie"></param>
		/// <returns>The name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TimingAdvanceControl_r4 ie)
		{
			return "UL_TimingAdvanceControl_r4";
		}
	}
#pragma warning restore 1591
}
