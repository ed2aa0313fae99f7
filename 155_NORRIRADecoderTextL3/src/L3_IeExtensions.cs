using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUECapabilityInformation_va40ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalue_RadioAccessCapabBand != null)
			{
				formatData.BeginIE("ue-RadioAccessCapabBand", IeUE_RadioAccessCapabBand_va40ext.GetValueText(ie.Optionalue_RadioAccessCapabBand));
				IeUE_RadioAccessCapabBand_va40ext.FormatIE(ie.Optionalue_RadioAccessCapabBand, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_va40ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_va40ext_IEs ie)
		{
			return "UECapabilityInformation_va40ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellUpdateConfirm_v7f0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v7f0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalmimoParameters != null)
			{
				formatData.BeginIE("mimoParameters", IeMIMO_Parameters_v7f0ext.GetValueText(ie.OptionalmimoParameters));
				IeMIMO_Parameters_v7f0ext.FormatIE(ie.OptionalmimoParameters, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v7f0ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v7f0ext_IEs ie)
		{
			return "CellUpdateConfirm_v7f0ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType17_v770ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionaltdd768SpecificInfo != null)
			{
				if (ie.Optionaltdd768SpecificInfo.Optionalpusch_SysInfoList_SFN != null)
				{
					formatData.BeginIE("pusch-SysInfoList-SFN", IePUSCH_SysInfoList_SFN_VHCR.GetValueText(ie.Optionaltdd768SpecificInfo.Optionalpusch_SysInfoList_SFN));
					IePUSCH_SysInfoList_SFN_VHCR.FormatIE(ie.Optionaltdd768SpecificInfo.Optionalpusch_SysInfoList_SFN, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaltdd768SpecificInfo.Optionalpdsch_SysInfoList_SFN != null)
				{
					formatData.BeginIE("pdsch-SysInfoList-SFN", IePDSCH_SysInfoList_VHCR_r7.GetValueText(ie.Optionaltdd768SpecificInfo.Optionalpdsch_SysInfoList_SFN));
					IePDSCH_SysInfoList_VHCR_r7.FormatIE(ie.Optionaltdd768SpecificInfo.Optionalpdsch_SysInfoList_SFN, formatData, context);
					formatData.EndIE();
				}
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17_v770ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17_v770ext_IEs ie)
		{
			return "SysInfoType17_v770ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterRATHandoverInfo_v590ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalpredefinedConfigStatusListComp != null)
			{
				formatData.BeginIE("predefinedConfigStatusListComp", IePredefinedConfigStatusListComp.GetValueText(ie.OptionalpredefinedConfigStatusListComp));
				IePredefinedConfigStatusListComp.FormatIE(ie.OptionalpredefinedConfigStatusListComp, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_RadioAccessCapabilityComp != null)
			{
				formatData.BeginIE("ue-RadioAccessCapabilityComp", IeUE_RadioAccessCapabilityComp.GetValueText(ie.Optionalue_RadioAccessCapabilityComp));
				IeUE_RadioAccessCapabilityComp.FormatIE(ie.Optionalue_RadioAccessCapabilityComp, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v590ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v590ext_IEs ie)
		{
			return "InterRATHandoverInfo_v590ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUECapabilityInformation_v7f0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v7f0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalue_RadioAccessCapability != null)
			{
				formatData.BeginIE("ue-RadioAccessCapability", IeUE_RadioAccessCapability_v7f0ext.GetValueText(ie.Optionalue_RadioAccessCapability));
				IeUE_RadioAccessCapability_v7f0ext.FormatIE(ie.Optionalue_RadioAccessCapability, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v7f0ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v7f0ext_IEs ie)
		{
			return "UECapabilityInformation_v7f0ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_TimeModels
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModels ie, FormatData formatData, TextDecoderContext context)
		{
			string fieldName = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("UE-Positioning-GANSS-TimeModels", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel sequenceOf1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(fieldName);
					IeUE_Positioning_GANSS_TimeModel.FormatIE(sequenceOf1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModels ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModels ie)
		{
			return "UE_Positioning_GANSS_TimeModels";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType19_vb80ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_vb80ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionaleutra_FrequencyAndPriorityInfoExtensionList_vb80ext != null)
			{
				formatData.BeginIE("eutra-FrequencyAndPriorityInfoExtensionList-vb80ext", IeEUTRA_FrequencyAndPriorityInfoExtensionList_vb80ext.GetValueText(ie.Optionaleutra_FrequencyAndPriorityInfoExtensionList_vb80ext));
				IeEUTRA_FrequencyAndPriorityInfoExtensionList_vb80ext.FormatIE(ie.Optionaleutra_FrequencyAndPriorityInfoExtensionList_vb80ext, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_vb80ext ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_vb80ext ie)
		{
			return "SysInfoType19_vb80ext";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_DCH_ReconfigurationInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionale_DCH_RL_InfoNewServingCell != null)
			{
				formatData.BeginIE("e-DCH-RL-InfoNewServingCell", IeE_DCH_RL_InfoNewServingCell.GetValueText(ie.Optionale_DCH_RL_InfoNewServingCell));
				IeE_DCH_RL_InfoNewServingCell.FormatIE(ie.Optionale_DCH_RL_InfoNewServingCell, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionale_DCH_RL_InfoOtherCellList != null)
			{
				string fieldName = string.Empty;
				if (ie.Optionale_DCH_RL_InfoOtherCellList._sequence_1 != null)
				{
					formatData.BeginArray("e-DCH-RL-InfoOtherCellList", string.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell sequenceOf1 in ie.Optionale_DCH_RL_InfoOtherCellList._sequence_1)
					{
						formatData.BeginArrayItem(fieldName);
						IeE_DCH_RL_InfoOtherCell.FormatIE(sequenceOf1, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo ie)
		{
			return "E_DCH_ReconfigurationInfo";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMSModificationRequest_v6f0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMSModificationRequest_v6f0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalmbmsSupportOfServiceChangeForAPtpRB != null)
			{
				formatData.BeginIE("mbmsSupportOfServiceChangeForAPtpRB: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalmbmsSupportOfServiceChangeForAPtpRB));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalmbmsSupportOfServiceChangeForAPtpRB, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMSModificationRequest_v6f0ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMSModificationRequest_v6f0ext_IEs ie)
		{
			return "MBMSModificationRequest_v6f0ext_IEs";
		}
	}
}

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhysicalSharedChannelAllocation_v690ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalSharedChannelAllocation_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			string stringValue;
			if (ie.OptionalbeaconPLEst.HasValue)
			{
				stringValue = string.Empty;
				stringValue = string.Format("{0}", BEACON_PL_EstTable.Lookup(ie.OptionalbeaconPLEst.Value));
				formatData.AddField("beaconPLEst", stringValue);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalSharedChannelAllocation_v690ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalSharedChannelAllocation_v690ext_IEs ie)
		{
			return "PhysicalSharedChannelAllocation_v690ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerRelease_vb50ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalulOLTDInfoFDD != null)
			{
				formatData.BeginIE("ulOLTDInfoFDD", IeUL_OLTD_InfoFDD.GetValueText(ie.OptionalulOLTDInfoFDD));
				IeUL_OLTD_InfoFDD.FormatIE(ie.OptionalulOLTDInfoFDD, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_vb50ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_vb50ext_IEs ie)
		{
			return "RadioBearerRelease_vb50ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementControl_v8a0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v8a0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalnewIntraFreqCellList != null)
			{
				formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellList_LCR_v8a0ext.GetValueText(ie.OptionalnewIntraFreqCellList));
				IeNewIntraFreqCellList_LCR_v8a0ext.FormatIE(ie.OptionalnewIntraFreqCellList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalnewInterFreqCellList != null)
			{
				formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellList_LCR_v8a0ext.GetValueText(ie.OptionalnewInterFreqCellList));
				IeNewInterFreqCellList_LCR_v8a0ext.FormatIE(ie.OptionalnewInterFreqCellList, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v8a0ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v8a0ext_IEs ie)
		{
			return "MeasurementControl_v8a0ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellUpdate_v690ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			string stringValue;
			if (ie.OptionalcellUpdateCause_ext.HasValue)
			{
				stringValue = string.Empty;
				stringValue = string.Format("{0}", CellUpdateCause_extTable.Lookup(ie.OptionalcellUpdateCause_ext.Value));
				formatData.AddField("cellUpdateCause-ext", stringValue);
			}
			if (ie.OptionaltrafficVolumeIndicator != null)
			{
				formatData.BeginIE("trafficVolumeIndicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaltrafficVolumeIndicator));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaltrafficVolumeIndicator, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmeasuredResultsOnRACHinterFreq != null)
			{
				formatData.BeginIE("measuredResultsOnRACHinterFreq", IeMeasuredResultsOnRACHinterFreq.GetValueText(ie.OptionalmeasuredResultsOnRACHinterFreq));
				IeMeasuredResultsOnRACHinterFreq.FormatIE(ie.OptionalmeasuredResultsOnRACHinterFreq, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalreconfigurationStatusIndicator != null)
			{
				formatData.BeginIE("reconfigurationStatusIndicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalreconfigurationStatusIndicator));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalreconfigurationStatusIndicator, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v690ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v690ext_IEs ie)
		{
			return "CellUpdate_v690ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementReport_vb50ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalmeasuredResultsOnRACHEUTRAFreq != null)
			{
				formatData.BeginIE("measuredResultsOnRACHEUTRAFreq", IeMeasuredResultsOnRACH_EUTRAFreq.GetValueText(ie.OptionalmeasuredResultsOnRACHEUTRAFreq));
				IeMeasuredResultsOnRACH_EUTRAFreq.FormatIE(ie.OptionalmeasuredResultsOnRACHEUTRAFreq, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaleutra_EventResultsForCELLFACH != null)
			{
				formatData.BeginIE("eutra-EventResultsForCELLFACH", IeEUTRA_EventResultsForCELLFACH.GetValueText(ie.Optionaleutra_EventResultsForCELLFACH));
				IeEUTRA_EventResultsForCELLFACH.FormatIE(ie.Optionaleutra_EventResultsForCELLFACH, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcSGProximityIndication != null)
			{
				formatData.BeginIE("cSGProximityIndication", IeCSGProximityIndication_vb50ext.GetValueText(ie.OptionalcSGProximityIndication));
				IeCSGProximityIndication_vb50ext.FormatIE(ie.OptionalcSGProximityIndication, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaleutra_MeasuredResults != null)
			{
				formatData.BeginIE("eutra-MeasuredResults", IeEUTRA_MeasuredResults_vb50ext.GetValueText(ie.Optionaleutra_MeasuredResults));
				IeEUTRA_MeasuredResults_vb50ext.FormatIE(ie.Optionaleutra_MeasuredResults, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaleutra_EventResults != null)
			{
				formatData.BeginIE("eutra-EventResults", IeEUTRA_EventResults_vb50ext.GetValueText(ie.Optionaleutra_EventResults));
				IeEUTRA_EventResults_vb50ext.FormatIE(ie.Optionaleutra_EventResults, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_vb50ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_vb50ext_IEs ie)
		{
			return "MeasurementReport_vb50ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFirstSegment
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFirstSegment ie, FormatData formatData, TextDecoderContext context)
		{
			string stringValue = string.Empty;
			stringValue = string.Format("{0}", SIB_TypeTable.Lookup(ie.sib_Type));
			formatData.AddField("sib-Type", stringValue);
			formatData.BeginIE("seg-Count", IeSegCount.GetValueText(ie.seg_Count));
			IeSegCount.FormatIE(ie.seg_Count, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("sib-Data-fixed", IeSIB_Data_fixed.GetValueText(ie.sib_Data_fixed));
			IeSIB_Data_fixed.FormatIE(ie.sib_Data_fixed, formatData, context);
			formatData.EndIE();
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFirstSegment ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFirstSegment ie)
		{
			return "FirstSegment";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionReject_vb50ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionaleutra_TargetFreqInfoList != null)
			{
				formatData.BeginIE("eutra-TargetFreqInfoList", IeEUTRA_TargetFreqInfoList_vb50ext.GetValueText(ie.Optionaleutra_TargetFreqInfoList));
				IeEUTRA_TargetFreqInfoList_vb50ext.FormatIE(ie.Optionaleutra_TargetFreqInfoList, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_vb50ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_vb50ext_IEs ie)
		{
			return "RRCConnectionReject_vb50ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionSetup_v7d0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v7d0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalul_EDCH_Information != null)
			{
				formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_ext.GetValueText(ie.Optionalul_EDCH_Information));
				IeUL_EDCH_Information_ext.FormatIE(ie.Optionalul_EDCH_Information, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v7d0ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v7d0ext_IEs ie)
		{
			return "RRCConnectionSetup_v7d0ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeActiveSetUpdate_v590ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			string stringValue = string.Empty;
			stringValue = string.Format("{0}", DPC_ModeTable.Lookup(ie.dpc_Mode));
			formatData.AddField("dpc-Mode", stringValue);
			if (ie.Optionaldl_TPC_PowerOffsetPerRL_List != null)
			{
				formatData.BeginIE("dl-TPC-PowerOffsetPerRL-List", IeDL_TPC_PowerOffsetPerRL_List.GetValueText(ie.Optionaldl_TPC_PowerOffsetPerRL_List));
				IeDL_TPC_PowerOffsetPerRL_List.FormatIE(ie.Optionaldl_TPC_PowerOffsetPerRL_List, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v590ext_IEs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v590ext_IEs ie)
		{
			return "ActiveSetUpdate_v590ext_IEs";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUECapabilityInformation_v590ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v590ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalue_RadioAccessCapability_v3g0ext != null)
			{
				formatData.BeginIE("ue-RadioAccessCapability-v3g0ext", IeUE_RadioAccessCapability_v3g0ext.GetValueText(ie.Optionalue_RadioAccessCapability_v3g0ext));
				IeUE_RadioAccessCapability_v3g0ext.FormatIE(ie.Optionalue_RadioAccessCapability_v3g0ext, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_RadioAccessCapability_v590ext != null)
			{
				formatData.BeginIE("ue-RadioAccessCapability-v590ext", IeUE_RadioAccessCapability_v590ext.GetValueText(ie.Optionalue_RadioAccessCapability_v590ext));
				IeUE_RadioAccessCapability_v590ext.FormatIE(ie.Optionalue_RadioAccessCapability_v590ext, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_RATSpecificCapability_v590ext != null)
			{
				formatData.BeginIE("ue-RATSpecificCapability-v590ext", IeInterRAT_UE_RadioAccessCapability_v590ext.GetValueText(ie.Optionalue_RATSpecificCapability_v590ext));
				IeInterRAT_UE_RadioAccessCapability_v590ext.FormatIE(ie.Optionalue_RATSpecificCapability_v590ext, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v590ext ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v590ext ie)
		{
			return "UECapabilityInformation_v590ext";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellUpdateConfirm_v3a0ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v3a0ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalnew_DSCH_RNTI != null)
			{
				formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
				IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v3a0ext ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v3a0ext ie)
		{
			return "CellUpdateConfirm_v3a0ext";
		}
	}
}
