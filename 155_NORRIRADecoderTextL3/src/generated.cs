using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeEllipsoidPointAltitudeEllipsoide
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointAltitudeEllipsoide ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_string = string.Empty;
			if (ie.latitudeSign == 0)
			{
				tmp_string = "north";
				}
			else if (ie.latitudeSign == 1)
			{
				tmp_string = "south";
				}
			else
			{
				tmp_string = "ERROR Unknown enum";
				}
				formatData.AddField("latitudeSign",tmp_string, new object[0]);
				formatData.AddField("latitude",ie.latitude);
				formatData.AddField("longitude",ie.longitude);
				string tmp_string_2 = string.Empty;
			if (ie.altitudeDirection == 0)
			{
				tmp_string_2 = "height";
				}
			else if (ie.altitudeDirection == 1)
			{
				tmp_string_2 = "depth";
				}
			else
			{
				tmp_string_2 = "ERROR Unknown enum";
				}
				formatData.AddField("altitudeDirection",tmp_string_2, new object[0]);
				formatData.AddField("altitude",ie.altitude);
				formatData.AddField("uncertaintySemiMajor",ie.uncertaintySemiMajor);
				formatData.AddField("uncertaintySemiMinor",ie.uncertaintySemiMinor);
				formatData.AddField("orientationMajorAxis",ie.orientationMajorAxis);
				formatData.AddField("uncertaintyAltitude",ie.uncertaintyAltitude);
				formatData.AddField("confidence",ie.confidence);
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointAltitudeEllipsoide ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointAltitudeEllipsoide ie)
		{
			return "EllipsoidPointAltitudeEllipsoide";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_CommonTrChIdentity
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonTrChIdentity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonTrChIdentity ie)
		{
			string tmp_string = string.Empty;
			tmp_string = string.Format("{0}",ie.MBMS_CommonTrChIdentity);
			return tmp_string;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonTrChIdentity ie)
		{
			return "MBMS_CommonTrChIdentity";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMaxTS_PerFrame
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxTS_PerFrame ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxTS_PerFrame ie)
		{
			string tmp_string = string.Empty;
			tmp_string = string.Format("{0}",ie.MaxTS_PerFrame);
			return tmp_string;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMaxTS_PerFrame ie)
		{
			return "MaxTS_PerFrame";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_OTDOA_NeighbourCellInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_string = string.Empty;
			if (ie._choice_2 == 0)
			{
				tmp_string = "fdd";
				}
			else if (ie._choice_2 == 1)
			{
				tmp_string = "tdd";
				}
			else
			{
				tmp_string = "ERROR Unknown choice";
				}
				formatData.AddField("modeSpecificInfo",tmp_string,new object[0]);

				if (ie.OptionalfddprimaryCPICH_Info != null)
				{
				formatData.BeginIE("primaryCPICH-Info",IePrimaryCPICH_Info.GetValueText(ie.OptionalfddprimaryCPICH_Info));
				IePrimaryCPICH_Info.FormatIE(ie.OptionalfddprimaryCPICH_Info, formatData, context);
				formatData.EndIE();
				}

				if (ie.OptionaltddcellAndChannelIdentity != null)
				{
				formatData.BeginIE("cellAndChannelIdentity",IeCellAndChannelIdentity.GetValueText(ie.OptionaltddcellAndChannelIdentity));
				IeCellAndChannelIdentity.FormatIE(ie.OptionaltddcellAndChannelIdentity, formatData, context);
				formatData.EndIE();
				}

				if (ie.OptionalfrequencyInfo != null)
				{
				formatData.BeginIE("frequencyInfo",IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
				IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
				formatData.EndIE();
				}

				if (ie.Optionalue_positioning_IPDL_Paremeters != null)
				{
				formatData.BeginIE("ue-positioning-IPDL-Paremeters",IeUE_Positioning_IPDL_Parameters.GetValueText(ie.Optionalue_positioning_IPDL_Paremeters));
				IeUE_Positioning_IPDL_Parameters.FormatIE(ie.Optionalue_positioning_IPDL_Paremeters, formatData, context);
				formatData.EndIE();
				}
				formatData.BeginIE("sfn-SFN-RelTimeDifference",IeSFN_SFN_RelTimeDifference1.GetValueText(ie.sfn_SFN_RelTimeDifference));
				IeSFN_SFN_RelTimeDifference1.FormatIE(ie.sfn_SFN_RelTimeDifference, formatData, context);
				formatData.EndIE();
			string tmp_key, tmp_key_2, tmp_key_3;
			if (ie.Optionalsfn_SFN_Drift.HasValue) {
				tmp_key = string.Empty;
				tmp_key = string.Format("{0}",SFN_SFN_DriftTable.Lookup(ie.Optionalsfn_SFN_Drift.Value));
				formatData.AddField("sfn-SFN-Drift",tmp_key, new object[0]);
				}
				tmp_key_2 = string.Empty;
				tmp_key_2 = string.Format("{0}",OTDOA_SearchWindowSizeTable.Lookup(ie.searchWindowSize));
				formatData.AddField("searchWindowSize",tmp_key_2, new object[0]);
				tmp_key_3 = string.Empty;
			if (ie._choice_4 == 0)
			{
				tmp_key_3 = "ueBased";
				}
			else if (ie._choice_4 == 1)
			{
				tmp_key_3 = "ueAssisted";
				}
			else
			{
				tmp_key_3 = "ERROR Unknown choice";
				}
				formatData.AddField("positioningMode",tmp_key_3,new object[0]);
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo ie)
		{
			return "UE_Positioning_OTDOA_NeighbourCellInfo";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellsForIntraFreqMeasListOnSecULFreq
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellsForIntraFreqMeasListOnSecULFreq ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_key = string.Empty;
			if (ie._sequence_1 != null) {
				formatData.BeginArray("CellsForIntraFreqMeasListOnSecULFreq", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeIntraFreqCellIDOnSecULFreq tmp_data_2 in ie._sequence_1) {
				tmp_key = string.Format("{0}", tmp_data_2.IntraFreqCellIDOnSecULFreq);
				formatData.BeginArrayItem(tmp_key);
				formatData.EndArrayItem();
				}
				formatData.EndArray();
				}
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellsForIntraFreqMeasListOnSecULFreq ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellsForIntraFreqMeasListOnSecULFreq ie)
		{
			return "CellsForIntraFreqMeasListOnSecULFreq";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSYNC_UL_InfoForE_RUCCH
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSYNC_UL_InfoForE_RUCCH ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_key_2;
			if (ie.OptionalprxUpPCHdes.HasValue) {
				formatData.AddField("prxUpPCHdes",ie.OptionalprxUpPCHdes);
				}
			if (ie.OptionalpowerRampStep.HasValue) {
				formatData.AddField("powerRampStep",ie.OptionalpowerRampStep);
				}
				if (ie.Optionalmax_SYNC_UL_Transmissions != null)
				{
					tmp_key_2 = string.Empty;
			if (ie.Optionalmax_SYNC_UL_Transmissions.max_SYNC_UL_Transmissions == 0)
			{
				tmp_key_2 = "tr1";
				}
			else if (ie.Optionalmax_SYNC_UL_Transmissions.max_SYNC_UL_Transmissions == 1)
			{
				tmp_key_2 = "tr2";
				}
			else if (ie.Optionalmax_SYNC_UL_Transmissions.max_SYNC_UL_Transmissions == 2)
			{
				tmp_key_2 = "tr4";
				}
			else if (ie.Optionalmax_SYNC_UL_Transmissions.max_SYNC_UL_Transmissions == 3)
			{
				tmp_key_2 = "tr8";
				}
			else
			{
				tmp_key_2 = "ERROR Unknown enum";
				}
				formatData.AddField("max-SYNC-UL-Transmissions",tmp_key_2, new object[0]);

				}
				formatData.BeginIE("e-RUCCH-Sync-UL-Codes-Bitmap",IeSync_UL_Codes_Bitmap.GetValueText(ie.e_RUCCH_Sync_UL_Codes_Bitmap));
				IeSync_UL_Codes_Bitmap.FormatIE(ie.e_RUCCH_Sync_UL_Codes_Bitmap, formatData, context);
				formatData.EndIE();
				formatData.AddField("mmax",ie.mmax);
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSYNC_UL_InfoForE_RUCCH ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSYNC_UL_InfoForE_RUCCH ie)
		{
			return "SYNC_UL_InfoForE_RUCCH";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGSM_MeasuredResults
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_MeasuredResults ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.Optionalgsm_CarrierRSSI != null)
			{
			formatData.BeginIE("gsm-CarrierRSSI",IeGSM_CarrierRSSI.GetValueText(ie.Optionalgsm_CarrierRSSI));
			IeGSM_CarrierRSSI.FormatIE(ie.Optionalgsm_CarrierRSSI, formatData, context);
			formatData.EndIE();
			}
			if (ie.Optionaldummy.HasValue) {
				formatData.AddField("dummy",ie.Optionaldummy);
				}
			formatData.BeginIE("bsicReported",IeBSICReported.GetValueText(ie.bsicReported));
			IeBSICReported.FormatIE(ie.bsicReported, formatData, context);
			formatData.EndIE();
			if (ie.Optionaldummy2 != null)
			{
			formatData.BeginIE("dummy2",IeObservedTimeDifferenceToGSM.GetValueText(ie.Optionaldummy2));
			IeObservedTimeDifferenceToGSM.FormatIE(ie.Optionaldummy2, formatData, context);
			formatData.EndIE();
			}
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_MeasuredResults ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_MeasuredResults ie)
		{
			return "GSM_MeasuredResults";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeHARQ_Info_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHARQ_Info_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_string = string.Empty;
			if (ie.numberOfProcesses == 0)
			{
				tmp_string = "n1";
				}
			else if (ie.numberOfProcesses == 1)
			{
				tmp_string = "n2";
				}
			else if (ie.numberOfProcesses == 2)
			{
				tmp_string = "n3";
				}
			else if (ie.numberOfProcesses == 3)
			{
				tmp_string = "n4";
				}
			else if (ie.numberOfProcesses == 4)
			{
				tmp_string = "n5";
				}
			else if (ie.numberOfProcesses == 5)
			{
				tmp_string = "n6";
				}
			else if (ie.numberOfProcesses == 6)
			{
				tmp_string = "n7";
				}
			else if (ie.numberOfProcesses == 7)
			{
				tmp_string = "n8";
				}
			else if (ie.numberOfProcesses == 8)
			{
				tmp_string = "n12";
				}
			else if (ie.numberOfProcesses == 9)
			{
				tmp_string = "n14";
				}
			else if (ie.numberOfProcesses == 10)
			{
				tmp_string = "n16";
				}
			else if (ie.numberOfProcesses == 11)
			{
				tmp_string = "n24";
				}
			else if (ie.numberOfProcesses == 12)
			{
				tmp_string = "n28";
				}
			else if (ie.numberOfProcesses == 13)
			{
				tmp_string = "n32";
				}
			else
			{
				tmp_string = "ERROR Unknown enum";
				}
				formatData.AddField("numberOfProcesses",tmp_string, new object[0]);
				string tmp_string_2 = string.Empty;
			if (ie._choice_2 == 0)
			{
				tmp_string_2 = "implicit";
				}
			else if (ie._choice_2 == 1)
			{
				tmp_string_2 = "explicit";
				}
			else
			{
				tmp_string_2 = "ERROR Unknown choice";
				}
				formatData.AddField("memoryPartitioning",tmp_string_2,new object[0]);

				if (ie.Optionalexplicit_kwd != null)
				{
					string tmp_key_3 = string.Empty;
					if (ie.Optionalexplicit_kwd._sequence_1 != null) {
						formatData.BeginArray("memorySize", string.Empty);
						foreach (NORRIRA.Decoder.Messages.L3.HARQMemorySize tmp_data_4 in ie.Optionalexplicit_kwd._sequence_1) {
						tmp_key_3 = string.Format("{0}", HARQMemorySizeTable.Lookup(tmp_data_4));
						formatData.BeginArrayItem(tmp_key_3);
						formatData.EndArrayItem();
						}
						formatData.EndArray();
						}
					if (ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesForMIMO != null)
					{
						string tmp_key_5 = string.Empty;
						if (ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesForMIMO._sequence_2 != null) {
							formatData.BeginArray("additionalMemorySizesForMIMO", string.Empty);
							foreach (NORRIRA.Decoder.Messages.L3.HARQMemorySize tmp_data_6 in ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesForMIMO._sequence_2) {
							tmp_key_5 = string.Format("{0}", HARQMemorySizeTable.Lookup(tmp_data_6));
							formatData.BeginArrayItem(tmp_key_5);
							formatData.EndArrayItem();
							}
							formatData.EndArray();
							}
							}
				if (ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesThirdMIMOStream != null)
				{
								string tmp_key_7 = string.Empty;
								if (ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesThirdMIMOStream._sequence_3 != null) {
									formatData.BeginArray("additionalMemorySizesThirdMIMOStream", string.Empty);
									foreach (NORRIRA.Decoder.Messages.L3.HARQMemorySize tmp_data_8 in ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesThirdMIMOStream._sequence_3) {
									tmp_key_7 = string.Format("{0}", HARQMemorySizeTable.Lookup(tmp_data_8));
									formatData.BeginArrayItem(tmp_key_7);
									formatData.EndArrayItem();
									}
									formatData.EndArray();
									}
									}
						if (ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesFourthMIMOStream != null)
						{
											string tmp_key_9 = string.Empty;
											if (ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesFourthMIMOStream._sequence_4 != null) {
												formatData.BeginArray("additionalMemorySizesFourthMIMOStream", string.Empty);
												foreach (NORRIRA.Decoder.Messages.L3.HARQMemorySize tmp_data_10 in ie.Optionalexplicit_kwd.OptionaladditionalMemorySizesFourthMIMOStream._sequence_4) {
												tmp_key_9 = string.Format("{0}", HARQMemorySizeTable.Lookup(tmp_data_10));
												formatData.BeginArrayItem(tmp_key_9);
												formatData.EndArrayItem();
												}
												formatData.EndArray();
												}
												}
												}
												}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHARQ_Info_r11 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHARQ_Info_r11 ie)
		{
			return "HARQ_Info_r11";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_MappingInfo_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r7 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_key = string.Empty;
			if (ie._sequence_1 != null) {
				formatData.BeginArray("RB-MappingInfo-r7", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeRB_MappingOption_r7 tmp_data_2 in ie._sequence_1) {
				formatData.BeginArrayItem(tmp_key);
				IeRB_MappingOption_r7.FormatIE(tmp_data_2, formatData, context);
				formatData.EndArrayItem();
				}
				formatData.EndArray();
				}
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r7 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r7 ie)
		{
			return "RB_MappingInfo_r7";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_MappingInfo_r6
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r6 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_key = string.Empty;
			if (ie._sequence_1 != null) {
				formatData.BeginArray("RB-MappingInfo-r6", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeRB_MappingOption_r6 tmp_data_2 in ie._sequence_1) {
				formatData.BeginArrayItem(tmp_key);
				IeRB_MappingOption_r6.FormatIE(tmp_data_2, formatData, context);
				formatData.EndArrayItem();
				}
				formatData.EndArray();
				}
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r6 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r6 ie)
		{
			return "RB_MappingInfo_r6";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_MappingInfo_r5
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r5 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_key = string.Empty;
			if (ie._sequence_1 != null) {
				formatData.BeginArray("RB-MappingInfo-r5", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeRB_MappingOption_r5 tmp_data_2 in ie._sequence_1) {
				formatData.BeginArrayItem(tmp_key);
				IeRB_MappingOption_r5.FormatIE(tmp_data_2, formatData, context);
				formatData.EndArrayItem();
				}
				formatData.EndArray();
				}
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r5 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r5 ie)
		{
			return "RB_MappingInfo_r5";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMAC_renbebex_DelReordQ_List
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_DelReordQ_List ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_key = string.Empty;
			if (ie._sequence_1 != null) {
				formatData.BeginArray("MAC-renbebex-DelReordQ-List", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_DelReordQ tmp_data_2 in ie._sequence_1) {
				formatData.BeginArrayItem(tmp_key);
				IeMAC_renbebex_DelReordQ.FormatIE(tmp_data_2, formatData, context);
				formatData.EndArrayItem();
				}
				formatData.EndArray();
				}
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_DelReordQ_List ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_DelReordQ_List ie)
		{
			return "MAC_renbebex_DelReordQ_List";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRL_RemovalInformationList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_RemovalInformationList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string tmp_key = string.Empty;
			if (ie._sequence_1 != null) {
				formatData.BeginArray("RL-RemovalInformationList", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info tmp_data_2 in ie._sequence_1) {
				formatData.BeginArrayItem(tmp_key);
				IePrimaryCPICH_Info.FormatIE(tmp_data_2, formatData, context);
				formatData.EndArrayItem();
				}
				formatData.EndArray();
				}
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_RemovalInformationList ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_RemovalInformationList ie)
		{
			return "RL_RemovalInformationList";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeFrequencyInfoCDMA2000
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyInfoCDMA2000 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			StringBuilder tmp_ss = new StringBuilder();
			if (ie._BitStringArray_band_Class != null) {
				foreach (byte b in ie._BitStringArray_band_Class) {
				tmp_ss.Append(string.Format("{0}", b));
						}
						}
						string tmp_key = tmp_ss.ToString();
						{
						string tmp_key_2 = string.Empty;
			if (ie._BitStringArray_band_Class != null) {
				formatData.BeginArray("band-Class", tmp_key);
				foreach (byte b in ie._BitStringArray_band_Class) {
				tmp_key_2 = string.Format("{0}", b);
				formatData.BeginArrayItem(tmp_key_2);
				formatData.EndArrayItem();
					}
					formatData.EndArray();
					}
					StringBuilder tmp_ss_3 = new StringBuilder();
			if (ie._BitStringArray_cdma_Freq != null) {
				foreach (byte b_4 in ie._BitStringArray_cdma_Freq) {
				tmp_ss_3.Append(string.Format("{0}", b_4));
						}
						}
						string tmp_key_3 = tmp_ss_3.ToString();
						{
						string tmp_key_4 = string.Empty;
			if (ie._BitStringArray_cdma_Freq != null) {
				formatData.BeginArray("cdma-Freq", tmp_key_3);
				foreach (byte b_4 in ie._BitStringArray_cdma_Freq) {
				tmp_key_4 = string.Format("{0}", b_4);
				formatData.BeginArrayItem(tmp_key_4);
				formatData.EndArrayItem();
					}
					formatData.EndArray();
					}
				}
				}
				}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyInfoCDMA2000 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyInfoCDMA2000 ie)
		{
			return "FrequencyInfoCDMA2000";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFreqReportingCriteria_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingCriteria_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionaleventCriteriaList != null)
			{
			formatData.BeginIE("eventCriteriaList",IeIntraFreqEventCriteriaList_r7.GetValueText(ie.OptionaleventCriteriaList));
			IeIntraFreqEventCriteriaList_r7.FormatIE(ie.OptionaleventCriteriaList, formatData, context);
			formatData.EndIE();
			}

			if (ie.OptionaleventCriteriaListOnSecULFreq != null)
			{
			formatData.BeginIE("eventCriteriaListOnSecULFreq",IeIntraFreqEventCriteriaListOnSecULFreq.GetValueText(ie.OptionaleventCriteriaListOnSecULFreq));
			IeIntraFreqEventCriteriaListOnSecULFreq.FormatIE(ie.OptionaleventCriteriaListOnSecULFreq, formatData, context);
			formatData.EndIE();
			}

			if (ie.OptionalexcludedCellInfoList != null)
			{
			formatData.BeginIE("excludedCellInfoList",IeCellInfoListToBeExcluded.GetValueText(ie.OptionalexcludedCellInfoList));
			IeCellInfoListToBeExcluded.FormatIE(ie.OptionalexcludedCellInfoList, formatData, context);
			formatData.EndIE();
			}
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingCriteria_r11 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingCriteria_r11 ie)
		{
			return "IntraFreqReportingCriteria_r11";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePDSCH_Identity
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_Identity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_Identity ie)
		{
			string tmp_string = string.Empty;
			tmp_string = string.Format("{0}",ie.PDSCH_Identity);
			return tmp_string;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_Identity ie)
		{
			return "PDSCH_Identity";
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTimeInterval
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeInterval ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeInterval ie)
		{
			string tmp_string = string.Empty;
			tmp_string = string.Format("{0}",ie.TimeInterval);
			return tmp_string;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeInterval ie)
		{
			return "TimeInterval";
		}
	}
}
