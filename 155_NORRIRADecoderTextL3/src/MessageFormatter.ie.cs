namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.SharedUtility;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeANSI_41_UserZoneID_Information
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeANSI_41_UserZoneID_Information ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("ANSI-41-NAS-Parameter", NORRIRA.Decoder.Text.L3.IeANSI_41_NAS_Parameter.GetValueText(ie.containedType));
			NORRIRA.Decoder.Text.L3.IeANSI_41_NAS_Parameter.FormatIE(ie.containedType, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeANSI_41_UserZoneID_Information ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeANSI_41_UserZoneID_Information ie)
		{
			return "ANSI-41-UserZoneID-Information";
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_SecondaryCellInfoFDD_v890ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_SecondaryCellInfoFDD_v890ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionaldifferentTxModeFromServingHS_DSCHCell != null)
			{
				formatData.BeginIE("differentTxModeFromServingHS-DSCHCell: different", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaldifferentTxModeFromServingHS_DSCHCell));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaldifferentTxModeFromServingHS_DSCHCell, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_SecondaryCellInfoFDD_v890ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_SecondaryCellInfoFDD_v890ext ie)
		{
			return "DL_SecondaryCellInfoFDD_v890ext";
		}
	}
		
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSIB_Data_fixed
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIB_Data_fixed ie, FormatData formatData, TextDecoderContext context)
		{
			StringBuilder sbBSA = new StringBuilder();
			if (ie._BitStringArray_SIB_Data_fixed != null)
			{
				foreach (byte bits in ie._BitStringArray_SIB_Data_fixed)
				{
					sbBSA.Append(string.Format ("{0}", bits));
				}
			}
			string bitsString = sbBSA.ToString();

			string bitsText = string.Empty;
			if (ie._BitStringArray_SIB_Data_fixed != null)
			{
				formatData.BeginArray("Binary string (Bin)", bitsString);
				foreach (byte bit in ie._BitStringArray_SIB_Data_fixed)
				{
					bitsText =string.Format("{0}",bit);
					formatData.BeginArrayItem(bitsText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIB_Data_fixed ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIB_Data_fixed ie)
		{
			return "SIB_Data_fixed";
		}
	}

		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_MICHPowerOffset
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHPowerOffset ie, FormatData formatData, TextDecoderContext context)
		{
		
		}

		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHPowerOffset ie)
		{
			string text = string.Empty;
			text = string.Format("{0}",ie.MBMS_MICHPowerOffset);
			return text;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHPowerOffset ie)
		{
			return "MBMS_MICHPowerOffset";
		}
	}
		
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementCommand
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCommand ie, FormatData formatData, TextDecoderContext context)
		{
		
			string _choice_2Text = string.Empty;
			if (ie._choice_2 == 0)
			{
				_choice_2Text = "setup";
			}
			else if (ie._choice_2 == 1)
			{
				_choice_2Text = "modify";
			}
			else if (ie._choice_2 == 2)
			{
				_choice_2Text = "release";
			}
			else
			{
				_choice_2Text = "ERROR Unknown choice";
			}
			formatData.AddField("MeasurementCommand", _choice_2Text);
		
			if (ie.Optionalsetup != null)
			{
				formatData.BeginIE("setup", NORRIRA.Decoder.Text.L3.IeMeasurementType.GetValueText(ie.Optionalsetup));
				NORRIRA.Decoder.Text.L3.IeMeasurementType.FormatIE(ie.Optionalsetup, formatData, context);
				formatData.EndIE();
			}
		
			if (ie.Optionalmodify != null &&
			    ie.Optionalmodify.OptionalmeasurementType != null)
			{
				formatData.BeginIE("measurementType", NORRIRA.Decoder.Text.L3.IeMeasurementType.GetValueText(ie.Optionalmodify.OptionalmeasurementType));
				NORRIRA.Decoder.Text.L3.IeMeasurementType.FormatIE(ie.Optionalmodify.OptionalmeasurementType, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCommand ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCommand ie)
		{
			return "MeasurementCommand";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMasterInformationBlock_v6b0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMasterInformationBlock_v6b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalextSIBTypeInfoSchedulingInfo_List != null)
			{
				formatData.BeginIE("extSIBTypeInfoSchedulingInfo-List", NORRIRA.Decoder.Text.L3.IeExtSIBTypeInfoSchedulingInfo_List.GetValueText(ie.OptionalextSIBTypeInfoSchedulingInfo_List));
				NORRIRA.Decoder.Text.L3.IeExtSIBTypeInfoSchedulingInfo_List.FormatIE(ie.OptionalextSIBTypeInfoSchedulingInfo_List, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMasterInformationBlock_v6b0ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMasterInformationBlock_v6b0ext_IEs ie)
		{
			return "MasterInformationBlock_v6b0ext_IEs";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType13_v4b0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalcapabilityUpdateRequirement_r4Ext != null)
			{
				formatData.BeginIE("capabilityUpdateRequirement-r4Ext", NORRIRA.Decoder.Text.L3.IeCapabilityUpdateRequirement_r4_ext.GetValueText(ie.OptionalcapabilityUpdateRequirement_r4Ext));
				NORRIRA.Decoder.Text.L3.IeCapabilityUpdateRequirement_r4_ext.FormatIE(ie.OptionalcapabilityUpdateRequirement_r4Ext, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_v4b0ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_v4b0ext_IEs ie)
		{
			return "SysInfoType13_v4b0ext_IEs";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_NetworkStandardTimeInformation_LCR_v890ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_NetworkStandardTimeInformation_LCR_v890ext ie, FormatData formatData, TextDecoderContext context)
		{
			StringBuilder sbBSA = new StringBuilder();
			if (ie._BitStringArray_networkStandardTime != null)
			{
				foreach (byte bits in ie._BitStringArray_networkStandardTime)
				{
					sbBSA.Append(string.Format ("{0}", bits));
				}
			}
			string bitsString = sbBSA.ToString();

			string bitsText = string.Empty;
			if (ie._BitStringArray_networkStandardTime != null)
			{
				formatData.BeginArray("networkStandardTime", bitsString);
				foreach (byte bit in ie._BitStringArray_networkStandardTime)
				{
					bitsText =string.Format("{0}",bit);
					formatData.BeginArrayItem(bitsText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			if (ie.OptionalcorrelativeSFN != null)
			{
				formatData.AddField("correlativeSFN", ie.OptionalcorrelativeSFN);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_NetworkStandardTimeInformation_LCR_v890ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_NetworkStandardTimeInformation_LCR_v890ext ie)
		{
			return "MBMS_NetworkStandardTimeInformation_LCR_v890ext";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePDSCH_CapacityAllocationInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_CapacityAllocationInfo ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalpdsch_PowerControlInfo != null)
			{
				formatData.BeginIE("pdsch-PowerControlInfo", NORRIRA.Decoder.Text.L3.IePDSCH_PowerControlInfo.GetValueText(ie.Optionalpdsch_PowerControlInfo));
				NORRIRA.Decoder.Text.L3.IePDSCH_PowerControlInfo.FormatIE(ie.Optionalpdsch_PowerControlInfo, formatData, context);
				formatData.EndIE();
			}
		
			
			formatData.BeginIE("pdsch-AllocationPeriodInfo", NORRIRA.Decoder.Text.L3.IeAllocationPeriodInfo.GetValueText(ie.pdsch_AllocationPeriodInfo));
			NORRIRA.Decoder.Text.L3.IeAllocationPeriodInfo.FormatIE(ie.pdsch_AllocationPeriodInfo, formatData, context);
			formatData.EndIE();
		
			string _choice_2Text = string.Empty;
			if (ie._choice_2 == 0)
			{
				_choice_2Text = "old-Configuration";
			}
			else if (ie._choice_2 == 1)
			{
				_choice_2Text = "new-Configuration";
			}
			else
			{
				_choice_2Text = "ERROR Unknown choice";
			}
			formatData.AddField("configuration", _choice_2Text);
		
			if (ie.Optionalold_Configuration != null)
			{
			
				if (ie.Optionalold_Configuration.Optionaltfcs_ID != null)
				{
					formatData.BeginIE("tfcs-ID", NORRIRA.Decoder.Text.L3.IeTFCS_IdentityPlain.GetValueText(ie.Optionalold_Configuration.Optionaltfcs_ID));
					NORRIRA.Decoder.Text.L3.IeTFCS_IdentityPlain.FormatIE(ie.Optionalold_Configuration.Optionaltfcs_ID, formatData, context);
					formatData.EndIE();
				}
				
				formatData.BeginIE("pdsch-Identity", NORRIRA.Decoder.Text.L3.IePDSCH_Identity.GetValueText(ie.Optionalold_Configuration.pdsch_Identity));
				NORRIRA.Decoder.Text.L3.IePDSCH_Identity.FormatIE(ie.Optionalold_Configuration.pdsch_Identity, formatData, context);
				formatData.EndIE();
			}
		
			if (ie.Optionalnew_Configuration != null)
			{
			
				formatData.BeginIE("pdsch-Info", NORRIRA.Decoder.Text.L3.IePDSCH_Info.GetValueText(ie.Optionalnew_Configuration.pdsch_Info));
				NORRIRA.Decoder.Text.L3.IePDSCH_Info.FormatIE(ie.Optionalnew_Configuration.pdsch_Info, formatData, context);
				formatData.EndIE();
			
				if (ie.Optionalnew_Configuration.Optionalpdsch_Identity != null)
				{
					formatData.BeginIE("pdsch-Identity", NORRIRA.Decoder.Text.L3.IePDSCH_Identity.GetValueText(ie.Optionalnew_Configuration.Optionalpdsch_Identity));
					NORRIRA.Decoder.Text.L3.IePDSCH_Identity.FormatIE(ie.Optionalnew_Configuration.Optionalpdsch_Identity, formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_CapacityAllocationInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_CapacityAllocationInfo ie)
		{
			return "PDSCH_CapacityAllocationInfo";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCapabilityUpdateRequirement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement ie, FormatData formatData, TextDecoderContext context)
		{
		
			string ue_RadioCapabilityFDDUpdateRequirementText = string.Empty;
			if (ie.ue_RadioCapabilityFDDUpdateRequirement == 0)
			{
				ue_RadioCapabilityFDDUpdateRequirementText = "False";
			}
			else
			{
				ue_RadioCapabilityFDDUpdateRequirementText = "True";
			}
			formatData.AddField("ue-RadioCapabilityFDDUpdateRequirement", ue_RadioCapabilityFDDUpdateRequirementText);
		
			string ue_RadioCapabilityTDDUpdateRequirementText = string.Empty;
			if (ie.ue_RadioCapabilityTDDUpdateRequirement == 0)
			{
				ue_RadioCapabilityTDDUpdateRequirementText = "False";
			}
			else
			{
				ue_RadioCapabilityTDDUpdateRequirementText = "True";
			}
			formatData.AddField("ue-RadioCapabilityTDDUpdateRequirement", ue_RadioCapabilityTDDUpdateRequirementText);
		
			if (ie.OptionalsystemSpecificCapUpdateReqList != null)
			{
				formatData.BeginIE("systemSpecificCapUpdateReqList", NORRIRA.Decoder.Text.L3.IeSystemSpecificCapUpdateReqList.GetValueText(ie.OptionalsystemSpecificCapUpdateReqList));
				NORRIRA.Decoder.Text.L3.IeSystemSpecificCapUpdateReqList.FormatIE(ie.OptionalsystemSpecificCapUpdateReqList, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement ie)
		{
			return "CapabilityUpdateRequirement";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEUTRA_FrequencyAndPriorityInfoList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoList ie, FormatData formatData, TextDecoderContext context)
		{
			string itemText = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("EUTRA-FrequencyAndPriorityInfoList", string.Empty);
				foreach (var item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemText);
					NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyAndPriorityInfo.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoList ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoList ie)
		{
			return "EUTRA_FrequencyAndPriorityInfoList";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType16_v920ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType16_v920ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("preDefinedRadioConfiguration", NORRIRA.Decoder.Text.L3.IePreDefRadioConfiguration_v920ext.GetValueText(ie.preDefinedRadioConfiguration));
			NORRIRA.Decoder.Text.L3.IePreDefRadioConfiguration_v920ext.FormatIE(ie.preDefinedRadioConfiguration, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType16_v920ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType16_v920ext_IEs ie)
		{
			return "SysInfoType16_v920ext_IEs";
		}
	}

		
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GPS_AssistanceData_va40ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_va40ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalue_positioning_GPS_ReferenceTime != null)
			{
				formatData.BeginIE("ue-positioning-GPS-ReferenceTime", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_ReferenceTime_va40ext.GetValueText(ie.Optionalue_positioning_GPS_ReferenceTime));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_ReferenceTime_va40ext.FormatIE(ie.Optionalue_positioning_GPS_ReferenceTime, formatData, context);
				formatData.EndIE();
			}
		
			if (ie.Optionalue_positioning_GPS_Almanac != null)
			{
				formatData.BeginIE("ue-positioning-GPS-Almanac", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_Almanac_va40ext.GetValueText(ie.Optionalue_positioning_GPS_Almanac));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_Almanac_va40ext.FormatIE(ie.Optionalue_positioning_GPS_Almanac, formatData, context);
				formatData.EndIE();
			}
		
			if (ie.Optionalue_positioning_GPS_AcquisitionAssistance != null)
			{
				formatData.BeginIE("ue-positioning-GPS-AcquisitionAssistance", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_AcquisitionAssistance_va40ext.GetValueText(ie.Optionalue_positioning_GPS_AcquisitionAssistance));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_AcquisitionAssistance_va40ext.FormatIE(ie.Optionalue_positioning_GPS_AcquisitionAssistance, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_va40ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_AssistanceData_va40ext ie)
		{
			return "UE_Positioning_GPS_AssistanceData_va40ext";
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_v370ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v370ext ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("ue-RadioAccessCapabBandFDDList", NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapabBandFDDList.GetValueText(ie.ue_RadioAccessCapabBandFDDList));
			NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapabBandFDDList.FormatIE(ie.ue_RadioAccessCapabBandFDDList, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v370ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v370ext ie)
		{
			return "UE_RadioAccessCapability_v370ext";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_InformationReleaseList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReleaseList ie, FormatData formatData, TextDecoderContext context)
		{
			string itemText = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("RB-InformationReleaseList", string.Empty);
				foreach (var item in ie._sequence_1)
				{
					itemText =string.Format("{0}",item.RB_Identity);
					formatData.BeginArrayItem(itemText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReleaseList ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReleaseList ie)
		{
			return "RB_InformationReleaseList";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAdditionalMeasurementID_List
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAdditionalMeasurementID_List ie, FormatData formatData, TextDecoderContext context)
		{
			string itemText = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("AdditionalMeasurementID-List", string.Empty);
				foreach (var item in ie._sequence_1)
				{
					itemText =string.Format("{0}",item.MeasurementIdentity);
					formatData.BeginArrayItem(itemText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAdditionalMeasurementID_List ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAdditionalMeasurementID_List ie)
		{
			return "AdditionalMeasurementID_List";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType6_v770ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionaltdd768SpecificInfo != null)
			{
				if (ie.Optionaltdd768SpecificInfo.Optionalpusch_SysInfoList_SFN != null)
				{
					formatData.BeginIE("pusch-SysInfoList-SFN", NORRIRA.Decoder.Text.L3.IePUSCH_SysInfoList_SFN_VHCR.GetValueText(ie.Optionaltdd768SpecificInfo.Optionalpusch_SysInfoList_SFN));
					NORRIRA.Decoder.Text.L3.IePUSCH_SysInfoList_SFN_VHCR.FormatIE(ie.Optionaltdd768SpecificInfo.Optionalpusch_SysInfoList_SFN, formatData, context);
					formatData.EndIE();
				}
			
				if (ie.Optionaltdd768SpecificInfo.Optionalpdsch_SysInfoList_SFN != null)
				{
					formatData.BeginIE("pdsch-SysInfoList-SFN", NORRIRA.Decoder.Text.L3.IePDSCH_SysInfoList_VHCR_r7.GetValueText(ie.Optionaltdd768SpecificInfo.Optionalpdsch_SysInfoList_SFN));
					NORRIRA.Decoder.Text.L3.IePDSCH_SysInfoList_VHCR_r7.FormatIE(ie.Optionaltdd768SpecificInfo.Optionalpdsch_SysInfoList_SFN, formatData, context);
					formatData.EndIE();
				}
			
				if (ie.Optionaltdd768SpecificInfo.Optionalprach_SystemInformationList != null)
				{
					formatData.BeginIE("prach-SystemInformationList", NORRIRA.Decoder.Text.L3.IePRACH_SystemInformationList_VHCR_r7.GetValueText(ie.Optionaltdd768SpecificInfo.Optionalprach_SystemInformationList));
					NORRIRA.Decoder.Text.L3.IePRACH_SystemInformationList_VHCR_r7.FormatIE(ie.Optionaltdd768SpecificInfo.Optionalprach_SystemInformationList, formatData, context);
					formatData.EndIE();
				}
			}
		
			if (ie.Optionalsccpch_SystemInformationList != null)
			{
				formatData.BeginIE("sccpch-SystemInformationList", NORRIRA.Decoder.Text.L3.IeSCCPCH_SystemInformationList_HCR_VHCR_r7.GetValueText(ie.Optionalsccpch_SystemInformationList));
				NORRIRA.Decoder.Text.L3.IeSCCPCH_SystemInformationList_HCR_VHCR_r7.FormatIE(ie.Optionalsccpch_SystemInformationList, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v770ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v770ext_IEs ie)
		{
			return "SysInfoType6_v770ext_IEs";
		}
	}


	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType18_v6b0ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType18_v6b0ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalidleModePLMNIdentitiesSIB11bis != null)
			{
				formatData.BeginIE("idleModePLMNIdentitiesSIB11bis", NORRIRA.Decoder.Text.L3.IePLMNIdentitiesOfNeighbourCells.GetValueText(ie.OptionalidleModePLMNIdentitiesSIB11bis));
				NORRIRA.Decoder.Text.L3.IePLMNIdentitiesOfNeighbourCells.FormatIE(ie.OptionalidleModePLMNIdentitiesSIB11bis, formatData, context);
				formatData.EndIE();
			}
		
			if (ie.OptionalconnectedModePLMNIdentitiesSIB11bis != null)
			{
				formatData.BeginIE("connectedModePLMNIdentitiesSIB11bis", NORRIRA.Decoder.Text.L3.IePLMNIdentitiesOfNeighbourCells.GetValueText(ie.OptionalconnectedModePLMNIdentitiesSIB11bis));
				NORRIRA.Decoder.Text.L3.IePLMNIdentitiesOfNeighbourCells.FormatIE(ie.OptionalconnectedModePLMNIdentitiesSIB11bis, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType18_v6b0ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType18_v6b0ext ie)
		{
			return "SysInfoType18_v6b0ext";
		}
	}
}
