namespace NORRIRA.Decoder.Text.L3 {

	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNonUsedFreqParameter_r10 {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter_r10 ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("nonUsedFreqThreshold", NORRIRA.Decoder.Text.L3.IeThreshold_r6.GetValueText(ie.nonUsedFreqThreshold));
			NORRIRA.Decoder.Text.L3.IeThreshold_r6.FormatIE(ie.nonUsedFreqThreshold, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("nonUsedFreqW", NORRIRA.Decoder.Text.L3.IeW.GetValueText(ie.nonUsedFreqW));
			NORRIRA.Decoder.Text.L3.IeW.FormatIE(ie.nonUsedFreqW, formatData, context);
			formatData.EndIE();

			if (ie.OptionalnonUsedFreqTriggeringConditionDetectedCells != null) {
				formatData.BeginIE("nonUsedFreqTriggeringConditionDetectedCells: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnonUsedFreqTriggeringConditionDetectedCells));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnonUsedFreqTriggeringConditionDetectedCells, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter_r10 ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter_r10 ie) {
			return "NonUsedFreqParameter_r10";
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAlgorithmSpecificInfo_r4 {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAlgorithmSpecificInfo_r4 ie, FormatData formatData, TextDecoderContext context) {
			string errorItemChoice = string.Empty;
			
			if (ie._choice_2 == 0) { 
				errorItemChoice = "rfc2507-Info";
			} else if (ie._choice_2 == 1) { 
				errorItemChoice = "rfc3095-Info";
			} else {
				errorItemChoice = "ERROR Unknown choice";
			}
			formatData.AddField("AlgorithmSpecificInfo-r4", errorItemChoice);
			if (ie.Optionalrfc2507_Info != null) {
				formatData.BeginIE("rfc2507-Info", IeRFC2507_Info.GetValueText(ie.Optionalrfc2507_Info));
				IeRFC2507_Info.FormatIE(ie.Optionalrfc2507_Info, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalrfc3095_Info != null) {
				formatData.BeginIE("rfc3095-Info",NORRIRA.Decoder.Text.L3.IeRFC3095_Info_r4.GetValueText(ie.Optionalrfc3095_Info));
				NORRIRA.Decoder.Text.L3.IeRFC3095_Info_r4.FormatIE(ie.Optionalrfc3095_Info, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAlgorithmSpecificInfo_r4 ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAlgorithmSpecificInfo_r4 ie) {
			return "AlgorithmSpecificInfo_r4";
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTFCS_RemovalList {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTFCS_RemovalList ie, FormatData formatData, TextDecoderContext context) {
			string itemText = string.Empty;
			
			if (ie._sequence_1 != null) {
				formatData.BeginArray("TFCS-RemovalList", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeTFCS_Removal a_sequence_1 in ie._sequence_1) {
					formatData.BeginArrayItem(itemText);
					IeTFCS_Removal.FormatIE(a_sequence_1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTFCS_RemovalList ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTFCS_RemovalList ie) {
			return "TFCS_RemovalList";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_UM_RLC_Mode_r6 {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_UM_RLC_Mode_r6 ie, FormatData formatData, TextDecoderContext context) {
			string Value = string.Empty;
			Value = string.Format("{0}", Tables.DL_UM_RLC_LI_sizeTable.Lookup(ie.dl_UM_RLC_LI_size));
			formatData.AddField("dl-UM-RLC-LI-size", Value);
			string Value1 = string.Empty;
			if (ie.Optionaldl_Reception_Window_Size != null) {
				Value1 = string.Format("{0}", Tables.DL_Reception_Window_Size_r6Table.Lookup(ie.Optionaldl_Reception_Window_Size.Value));
				formatData.AddField("dl-Reception-Window-Size", Value1);
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_UM_RLC_Mode_r6 ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_UM_RLC_Mode_r6 ie) {
			return "DL_UM_RLC_Mode_r6";
		}
	}
		
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDGANSSSignalInformationList {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformationList ie, FormatData formatData, TextDecoderContext context) {
			string itemText = string.Empty;
			
			if (ie._sequence_1 != null) {
				formatData.BeginArray("DGANSSSignalInformationList", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformation a_sequence_1 in ie._sequence_1) {
					formatData.BeginArrayItem(itemText);
					IeDGANSSSignalInformation.FormatIE(a_sequence_1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformationList ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformationList ie) {
			return "DGANSSSignalInformationList";
		}
	}		
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDGANSSSignalInformationList_r9 {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformationList_r9 ie, FormatData formatData, TextDecoderContext context) {
			string itemText = string.Empty;
			
			if (ie._sequence_1 != null) {
				formatData.BeginArray("DGANSSSignalInformationList-r9", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformation_r9 a_sequence_1 in ie._sequence_1) {
					formatData.BeginArrayItem(itemText);
					IeDGANSSSignalInformation_r9.FormatIE(a_sequence_1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformationList_r9 ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformationList_r9 ie) {
			return "DGANSSSignalInformationList_r9";
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAntenna3And4_D_CPICH {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAntenna3And4_D_CPICH ie, FormatData formatData, TextDecoderContext context) {
			if (ie.Optionalantenna3_D_CPICH != null) {
				formatData.BeginIE("antenna3-D-CPICH", IeAntenna3_D_CPICH.GetValueText(ie.Optionalantenna3_D_CPICH));
				IeAntenna3_D_CPICH.FormatIE(ie.Optionalantenna3_D_CPICH, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalantenna4_D_CPICH != null) {
				formatData.BeginIE("antenna4-D-CPICH", IeAntenna4_D_CPICH.GetValueText(ie.Optionalantenna4_D_CPICH));
				IeAntenna4_D_CPICH.FormatIE(ie.Optionalantenna4_D_CPICH, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionald_cpich_PowerOffset_Mimo != null) {
				formatData.BeginIE("d-cpich-PowerOffset-Mimo", NORRIRA.Decoder.Text.L3.IeD_CPICH_PowerOffset_4x4MIMO.GetValueText(ie.Optionald_cpich_PowerOffset_Mimo));
				NORRIRA.Decoder.Text.L3.IeD_CPICH_PowerOffset_4x4MIMO.FormatIE(ie.Optionald_cpich_PowerOffset_Mimo, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalinitialD_CPICHStatus != null) {
				formatData.BeginIE("initialD-CPICHStatus: activated", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalinitialD_CPICHStatus));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalinitialD_CPICHStatus, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAntenna3And4_D_CPICH ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAntenna3And4_D_CPICH ie) {
			return "Antenna3And4_D_CPICH";
		}
	}
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDurationTimeInfo {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDurationTimeInfo ie, FormatData formatData, TextDecoderContext context) {
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDurationTimeInfo ie) {
			string PrimitiveValue = string.Empty;
			PrimitiveValue = string.Format("{0}", ie.DurationTimeInfo);
			return PrimitiveValue;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDurationTimeInfo ie) {
			return "DurationTimeInfo";
		}
	}
	
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent1f {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1f ie, FormatData formatData, TextDecoderContext context) {
			string Value = string.Empty;
			Value = string.Format("{0}", Tables.TriggeringCondition1Table.Lookup(ie.triggeringCondition));
			formatData.AddField("triggeringCondition", Value);

			formatData.BeginIE("thresholdUsedFrequency", NORRIRA.Decoder.Text.L3.IeThresholdUsedFrequency.GetValueText(ie.thresholdUsedFrequency));
			NORRIRA.Decoder.Text.L3.IeThresholdUsedFrequency.FormatIE(ie.thresholdUsedFrequency, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1f ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1f ie) {
			return "Event1f";
		}
	}
		
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent1e {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1e ie, FormatData formatData, TextDecoderContext context) {
			string Value = string.Empty;
			Value = string.Format("{0}", Tables.TriggeringCondition2Table.Lookup(ie.triggeringCondition));
			formatData.AddField("triggeringCondition", Value);

			formatData.BeginIE("thresholdUsedFrequency", NORRIRA.Decoder.Text.L3.IeThresholdUsedFrequency.GetValueText(ie.thresholdUsedFrequency));
			NORRIRA.Decoder.Text.L3.IeThresholdUsedFrequency.FormatIE(ie.thresholdUsedFrequency, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1e ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1e ie) {
			return "Event1e";
		}
	}
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent1c {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1c ie, FormatData formatData, TextDecoderContext context) {
			string PrimitiveValue = string.Empty;
		  PrimitiveValue = string.Format("{0}", Tables.ReplacementActivationThresholdTable.Lookup(ie.replacementActivationThreshold));
			formatData.AddField("replacementActivationThreshold", PrimitiveValue);

			string PrimitiveValue1 = string.Empty;
			PrimitiveValue1 = string.Format("{0}", Tables.ReportingAmountTable.Lookup(ie.reportingAmount));
			formatData.AddField("reportingAmount", PrimitiveValue1);

			string PrimitiveValue2 = string.Empty;
			PrimitiveValue2 = string.Format("{0}", Tables.ReportingIntervalTable.Lookup(ie.reportingInterval));
			formatData.AddField("reportingInterval", PrimitiveValue2);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1c ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1c ie) {
			return "Event1c";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTimeslotInfo {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotInfo ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("timeslotNumber", NORRIRA.Decoder.Text.L3.IeTimeslotNumber.GetValueText(ie.timeslotNumber));
			NORRIRA.Decoder.Text.L3.IeTimeslotNumber.FormatIE(ie.timeslotNumber, formatData, context);
			formatData.EndIE();

			string PrimitiveValue = string.Empty;
			PrimitiveValue = string.Format("{0}", Tables.BurstTypeTable.Lookup(ie.burstType));
			formatData.AddField("burstType", PrimitiveValue);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotInfo ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotInfo ie) {
			return "TimeslotInfo";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSatellitesListRelatedData {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSatellitesListRelatedData ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("satId", ie.satId);
			formatData.AddField("iod", ie.iod);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSatellitesListRelatedData ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSatellitesListRelatedData ie) {
			return "SatellitesListRelatedData";
		}
	}	

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTimeslotInfo_LCR_r4 {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotInfo_LCR_r4 ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("timeslotNumber", NORRIRA.Decoder.Text.L3.IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslotNumber));
			NORRIRA.Decoder.Text.L3.IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslotNumber, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotInfo_LCR_r4 ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotInfo_LCR_r4 ie) {
			return "TimeslotInfo_LCR_r4";
		}
	}

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHCS_CellReselectInformation_ECN0 {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHCS_CellReselectInformation_ECN0 ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("penaltyTime", NORRIRA.Decoder.Text.L3.IePenaltyTime_ECN0.GetValueText(ie.penaltyTime));
			NORRIRA.Decoder.Text.L3.IePenaltyTime_ECN0.FormatIE(ie.penaltyTime, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHCS_CellReselectInformation_ECN0 ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHCS_CellReselectInformation_ECN0 ie) {
			return "HCS_CellReselectInformation_ECN0";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGANSS_SAT_Info_Almanac_Kp {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_Kp ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("svId", ie.svId);
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_alm_e != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_alm_e) {
					strBuilder.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string = strBuilder.ToString();
			String itemText = String.Empty;;
			if (ie._BitStringArray_ganss_alm_e != null) { 
				formatData.BeginArray("ganss-alm-e", cur_string);
				foreach (Byte a_byte in ie._BitStringArray_ganss_alm_e) {
					itemText = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder strBuilder1 = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_delta_I_alm != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_delta_I_alm) {
					strBuilder1.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string1 = strBuilder1.ToString();
			String itemText1 = String.Empty;;
			if (ie._BitStringArray_ganss_delta_I_alm != null) { 
				formatData.BeginArray("ganss-delta-I-alm", cur_string1);
				foreach (Byte a_byte in ie._BitStringArray_ganss_delta_I_alm) {
					itemText1 = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText1);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder strBuilder2 = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_omegadot_alm != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_omegadot_alm) {
					strBuilder2.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string2 = strBuilder2.ToString();
			String itemText2 = String.Empty;;
			if (ie._BitStringArray_ganss_omegadot_alm != null) { 
				formatData.BeginArray("ganss-omegadot-alm", cur_string2);
				foreach (Byte a_byte in ie._BitStringArray_ganss_omegadot_alm) {
					itemText2 = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText2);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder strBuilder3 = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_svhealth_alm != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_svhealth_alm) {
					strBuilder3.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string3 = strBuilder3.ToString();
			String itemText3 = String.Empty;;
			if (ie._BitStringArray_ganss_svhealth_alm != null) { 
				formatData.BeginArray("ganss-svhealth-alm", cur_string3);
				foreach (Byte a_byte in ie._BitStringArray_ganss_svhealth_alm) {
					itemText3 = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText3);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder strBuilder4 = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_delta_a_sqrt_alm != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_delta_a_sqrt_alm) {
					strBuilder4.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string4 = strBuilder4.ToString();
			String itemText4 = String.Empty;;
			if (ie._BitStringArray_ganss_delta_a_sqrt_alm != null) { 
				formatData.BeginArray("ganss-delta-a-sqrt-alm", cur_string4);
				foreach (Byte a_byte in ie._BitStringArray_ganss_delta_a_sqrt_alm) {
					itemText4 = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText4);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder strBuilder5 = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_omegazero_alm != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_omegazero_alm) {
					strBuilder5.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string5 = strBuilder5.ToString();
			String itemText5 = String.Empty;;
			if (ie._BitStringArray_ganss_omegazero_alm != null) { 
				formatData.BeginArray("ganss-omegazero-alm", cur_string5);
				foreach (Byte a_byte in ie._BitStringArray_ganss_omegazero_alm) {
					itemText5 = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText5);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder strBuilder6 = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_m_zero_alm != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_m_zero_alm) {
					strBuilder6.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string6 = strBuilder6.ToString();
			String itemText6 = String.Empty;;
			if (ie._BitStringArray_ganss_m_zero_alm != null) { 
				formatData.BeginArray("ganss-m-zero-alm", cur_string6);
				foreach (Byte a_byte in ie._BitStringArray_ganss_m_zero_alm) {
					itemText6 = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText6);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder strBuilder7 = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_omega_alm != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_omega_alm) {
					strBuilder7.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string7 = strBuilder7.ToString();
			String itemText7 = String.Empty;;
			if (ie._BitStringArray_ganss_omega_alm != null) { 
				formatData.BeginArray("ganss-omega-alm", cur_string7);
				foreach (Byte a_byte in ie._BitStringArray_ganss_omega_alm) {
					itemText7 = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText7);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder strBuilder8 = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_af_zero_alm != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_af_zero_alm) {
					strBuilder8.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string8 = strBuilder8.ToString();
			String itemText8 = String.Empty;;
			if (ie._BitStringArray_ganss_af_zero_alm != null) { 
				formatData.BeginArray("ganss-af-zero-alm", cur_string8);
				foreach (Byte a_byte in ie._BitStringArray_ganss_af_zero_alm) {
					itemText8 = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText8);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder strBuilder9 = new System.Text.StringBuilder();
			if (ie._BitStringArray_ganss_af_one_alm != null) {
				foreach  (Byte a_byte in ie._BitStringArray_ganss_af_one_alm) {
					strBuilder9.Append(string.Format("{0}", a_byte));
				}
			}
			string cur_string9 = strBuilder9.ToString();
			String itemText9 = String.Empty;;
			if (ie._BitStringArray_ganss_af_one_alm != null) { 
				formatData.BeginArray("ganss-af-one-alm", cur_string9);
				foreach (Byte a_byte in ie._BitStringArray_ganss_af_one_alm) {
					itemText9 = string.Format("{0}", a_byte);
					formatData.BeginArrayItem(itemText9);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_Kp ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_Kp ie) {
			return "GANSS_SAT_Info_Almanac_Kp";
		}
	}

}
