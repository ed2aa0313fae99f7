namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.CodeDom.Compiler;
	using Hashtable = System.Collections.Hashtable;
	using ArrayList = System.Collections.ArrayList;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Text.L3Eps.Tables;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSoundingRS_UL_ConfigDedicated_v1020
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicated_v1020 ie, FormatData formatData, TextDecoderContext context)
		{
			string overridenValueText = string.Empty;

			overridenValueText = string.Format("{0}", SRS_AntennaPortTable.Lookup(ie.srs_AntennaPort_r10));
			
			formatData.AddField("srs_AntennaPort_r10", overridenValueText);

		}		
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicated_v1020 ie)
		{
			var valueText = string.Empty;
		    return valueText;			
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSoundingRS_UL_ConfigDedicated_v1020 ie)
		{
		    return "SoundingRS_UL_Config_v1020";  
		}
	}
	
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSI_RS_ConfigNZPToAddModList_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZPToAddModList_r11 ie, FormatData formatData, TextDecoderContext context)
		{
		    string overridenValueText = string.Empty;

		    if(ie._sequence_1 !=null)
		    {
		        formatData.BeginArray("CSI_RS_ConfigNZP_r11 _sequence_1 {get;set;}[1-*]","");
		        foreach(NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZP_r11 v in ie._sequence_1)
		        {
		            formatData.BeginArrayItem(overridenValueText);
                    IeCSI_RS_ConfigNZP_r11.FormatIE(v, formatData, context);
                    formatData.EndArrayItem();
		        }
                formatData.EndArray();
		    }
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZPToAddModList_r11 ie)
		{
			var valueText = string.Empty;
		    return valueText;			
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZPToAddModList_r11 ie)
		{
		    return "CSI_RS_ConfigNZPToAddModList_r11";  
		}
	}
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePRACH_ConfigInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePRACH_ConfigInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("prach_ConfigIndex", ie.prach_ConfigIndex);
			string hs = string.Empty;
				if (ie.highSpeedFlag == 0)
					hs = "FALSE";
				else
					hs = "TRUE";
			formatData.AddField("highSpeedFlag", hs);
			formatData.AddField("zeroCorrelationZoneConfig", ie.zeroCorrelationZoneConfig);
			formatData.AddField("prach_FreqOffset", ie.prach_FreqOffset);
		}
		
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePRACH_ConfigInfo ie)
		{
			var valueText = string.Empty;
		    return valueText;			
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePRACH_ConfigInfo ie)
		{
		    return "PRACH_ConfigInfo";  
		}
	}
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePUSCH_ConfigDedicated_v1130
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated_v1130 ie, FormatData formatData, TextDecoderContext context)
		{
		    string overridenValueText = string.Empty;

		    switch(ie._choice_2)
		    {
            case NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated_v1130._Choice_2._choice_Release:
					overridenValueText = "Release";
		            break;
            case NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated_v1130._Choice_2._choice_Setup:
					overridenValueText = "Setup";
		            break;
            default:
					overridenValueText = "-";
		            break;
		    }
			formatData.AddField("choice_", overridenValueText);

		    if(ie.Optionalsetup != null)
		    {
			    formatData.AddField("UeSpecificDMRS_SameAsCell", ie.Optionalsetup.nPUSCH_Identity_r11);
			    formatData.AddField("DMRS_CSH_Identity_r11", ie.Optionalsetup.nDMRS_CSH_Identity_r11);
		    }
		}
		
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated_v1130 ie)
		{
			var valueText = string.Empty;
		    return valueText;			
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePUSCH_ConfigDedicated_v1130 ie)
		{
		    return "PUSCH_ConfigDedicated_v1130";  
		}
	}
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNonContiguousUL_RA_WithinCC_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNonContiguousUL_RA_WithinCC_r10 ie, FormatData formatData, TextDecoderContext context)
		{
		    if (ie.OptionalnonContiguousUL_RA_WithinCC_Info_r10	!= null) { 
                formatData.BeginIE("Choice: nonContiguousUL_RA_WithinCC_Info_r10", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnonContiguousUL_RA_WithinCC_Info_r10));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnonContiguousUL_RA_WithinCC_Info_r10, formatData, context);
                formatData.EndIE();
		    }
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNonContiguousUL_RA_WithinCC_r10 ie)
		{
			var valueText = string.Empty;
		    return valueText;			
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNonContiguousUL_RA_WithinCC_r10 ie)
		{
		    return "NonContiguousUL_RA_WithinCC_r10";  
		}
	}
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkPowerControlDedicated_v1130
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated_v1130 ie, FormatData formatData, TextDecoderContext context)
		{
		    int? _mpx, _mpx1;

		    _mpx = ie.OptionalpSRS_Offset_v1130;
		    _mpx1 = _mpx.HasValue ? (int?)(_mpx.GetValueOrDefault()) : (int?)null;
		    if(_mpx1.HasValue)
		    {
			    formatData.AddField("pSRS_Offset_v1130", ie.OptionalpSRS_Offset_v1130);
		    }

		    _mpx = ie.OptionalpSRS_OffsetAp_v1130;
		    _mpx1 = _mpx.HasValue ? (int?)(_mpx.GetValueOrDefault()) : (int?)null;
		    if(_mpx1.HasValue)
		    {
			    formatData.AddField("pSRS_OffsetAp_v1130", ie.OptionalpSRS_OffsetAp_v1130);
		    }

		    if(ie.OptionaldeltaTxD_OffsetListPUCCH_v1130 !=null)
		    {
                formatData.BeginIE("DeltaTxD_OffsetListPUCCH_v1130", IeDeltaTxD_OffsetListPUCCH_v1130.GetValueText(ie.OptionaldeltaTxD_OffsetListPUCCH_v1130));
                IeDeltaTxD_OffsetListPUCCH_v1130.FormatIE(ie.OptionaldeltaTxD_OffsetListPUCCH_v1130, formatData, context);
                formatData.EndIE();
		    }
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated_v1130 ie)
		{
			var valueText = string.Empty;
		    return valueText;			
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated_v1130 ie)
		{
		    return "UplinkPowerControlDedicated_v1130";  
		}
	}
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAntennaInfoDedicated_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoDedicated_r10 ie, FormatData formatData, TextDecoderContext context)
		{
		    string overridenValueText = string.Empty;
		    string Mpx = string.Empty;

			overridenValueText = "-";
			switch(ie.transmissionMode_r10)
			{
				case 0:
					overridenValueText = "0";
					break;
				case 1:
					overridenValueText = "1";
					break;
				case 2:
					overridenValueText = "2";
					break;
				case 3:
					overridenValueText = "3";
					break;
				case 4:
					overridenValueText = "4";
					break;
				case 5:
					overridenValueText = "5";
					break;
				case 6:
					overridenValueText = "6";
					break;
				case 7:
					overridenValueText = "7";
					break;
				case 8:
					overridenValueText = "8";
					break;
				case 9:
					overridenValueText = "9";
					break;
				case 10:
					overridenValueText = "10";
					break;
				case 11:
					overridenValueText = "11";
					break;
				case 12:
					overridenValueText = "12";
					break;
				case 13:
					overridenValueText = "13";
					break;
				case 14:
					overridenValueText = "14";
					break;
				case 15:
					overridenValueText = "15";
					break;
				default:
					overridenValueText = "-";
					break;
			}
			formatData.AddField("transmissionMode_r10", overridenValueText);

		    if(ie.OptionalcodebookSubsetRestriction_r10 != null) {
                formatData.BeginIE("codebookSubsetRestriction_r10", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(ie.OptionalcodebookSubsetRestriction_r10));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(ie.OptionalcodebookSubsetRestriction_r10, formatData, context);
                formatData.EndIE();
		    }

			switch(ie._choice_2)
			{
			case NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoDedicated_r10._Choice_2._choice_Release:
				Mpx = "Release";
				break;
			case NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoDedicated_r10._Choice_2._choice_Setup:
				Mpx = "Setup";
				break;
			default :
				Mpx = "-";
					break;
			}
		    formatData.AddField("choice_", Mpx);

		    if(ie.Optionalsetup != null)
		    {
		        string setupText = string.Empty;
		        switch(ie.Optionalsetup.setup)
		        {
		        case 0:
		            setupText = "closedLoop";
		            break;
		        case 1:
		            setupText = "openLoop";
		            break;
		        default:
		            setupText = "-";
		            break;
		        }
		        formatData.AddField("Setup", setupText);
		    }
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoDedicated_r10 ie)
		{
			var valueText = string.Empty;
		    return valueText;			
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoDedicated_r10 ie)
		{
		    return "AntennaInfoDedicated_r10";  
		}
	}
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhyLayerParameters_v1170
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1170 ie, FormatData formatData, TextDecoderContext context)
		{
		    if (ie.OptionalinterBandTDD_CA_WithDifferentConfig_r11 != null) { 
		        string _sequence_1_text = string.Empty;
		        byte i = 0;
		
		        var _sequence_1_str = new StringBuilder();
		        if(ie.OptionalinterBandTDD_CA_WithDifferentConfig_r11._BitStringArray_interBandTDD_CA_WithDifferentConfig_r11 != null)
		        {
		            foreach(byte tmp in ie.OptionalinterBandTDD_CA_WithDifferentConfig_r11._BitStringArray_interBandTDD_CA_WithDifferentConfig_r11)
		            {
		                i = tmp;
		                _sequence_1_str.Append(string.Format("{0}", i));
		            }
		        }
		
		        _sequence_1_text = _sequence_1_str.ToString();
		        string _sequence_1_item = string.Empty;
		        if(ie.OptionalinterBandTDD_CA_WithDifferentConfig_r11._BitStringArray_interBandTDD_CA_WithDifferentConfig_r11 != null)
		        {
		            formatData.BeginArray("interBandTDD_CA_WithDifferentConfig_r11", _sequence_1_text);
		            foreach(byte bs in ie.OptionalinterBandTDD_CA_WithDifferentConfig_r11._BitStringArray_interBandTDD_CA_WithDifferentConfig_r11)
		            {
		                i = bs;
		                _sequence_1_item = string.Format("{0}", i);
		                formatData.BeginArrayItem(_sequence_1_item);
		                formatData.EndArrayItem();
		            }
		            formatData.EndArray();
		        }
		    }
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1170 ie)
		{
			var valueText = string.Empty;
		    return valueText;			
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v1170 ie)
		{
		    return "PhyLayerParameters_v1170";  
		}
	}

}
