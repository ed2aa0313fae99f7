using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class IeRadioResourceConfigDedicated
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigDedicated ie, FormatData formatData, TextDecoderContext context)
		{
			///<ContextVars>
			///</ContextVars>
			/// if (srb_ToAddModList_present) 
			if (ie.Optionalsrb_ToAddModList != null)
			{
				/// srb_ToAddModList 
				{
					formatData.BeginIE("srb-ToAddModList", IeSRB_ToAddModList.GetValueText(ie.Optionalsrb_ToAddModList));
					IeSRB_ToAddModList.FormatIE(ie.Optionalsrb_ToAddModList, formatData, context);
					formatData.EndIE();
				}
			}
			/// if (drb_ToAddModList_present) 
			if (ie.Optionaldrb_ToAddModList != null)
			{
				/// drb_ToAddModList 
				{
					formatData.BeginIE("drb-ToAddModList", IeDRB_ToAddModList.GetValueText(ie.Optionaldrb_ToAddModList));
					IeDRB_ToAddModList.FormatIE(ie.Optionaldrb_ToAddModList, formatData, context);
					formatData.EndIE();
				}
			}
			/// if (drb_ToReleaseList_present) 
			if (ie.Optionaldrb_ToReleaseList != null)
			{
				/// drb_ToReleaseList 
				{
					formatData.BeginIE("drb-ToReleaseList", IeDRB_ToReleaseList.GetValueText(ie.Optionaldrb_ToReleaseList));
					IeDRB_ToReleaseList.FormatIE(ie.Optionaldrb_ToReleaseList, formatData, context);
					formatData.EndIE();
				}
			}
			/// if (mac_MainConfig_present) 
			if (ie.Optionalmac_MainConfig != null)
			{
				/// mac_MainConfig 
				string choice_1 = string.Empty;
				switch (ie.Optionalmac_MainConfig._choice_2)
				{
					case 0:
						choice_1 = "explicitValue";
						break;
					case 1:
						choice_1 = "defaultValue";
						break;
					default:
						choice_1 = "Unknown";
						break;
				}
				formatData.AddField("MAC-MainConfig", choice_1, new object[0]);
				if (ie.Optionalmac_MainConfig.OptionalexplicitValue != null)
				{
					formatData.BeginIE("explicitValue", IeMAC_MainConfig.GetValueText(ie.Optionalmac_MainConfig.OptionalexplicitValue));
					IeMAC_MainConfig.FormatIE(ie.Optionalmac_MainConfig.OptionalexplicitValue, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionalmac_MainConfig.OptionaldefaultValue != null)
				{
					/// defaultValue 
				}
			}
			/// if (sps_Config_present) 
			if (ie.Optionalsps_Config != null)
			{
				/// sps_Config 
				{
					formatData.BeginIE("sps-Config", IeSPS_Config.GetValueText(ie.Optionalsps_Config));
					IeSPS_Config.FormatIE(ie.Optionalsps_Config, formatData, context);
					formatData.EndIE();
				}
			}
			/// if (physicalConfigDedicated_present) 
			if (ie.OptionalphysicalConfigDedicated != null)
			{
				/// physicalConfigDedicated 
				{
					formatData.BeginIE("physicalConfigDedicated", IePhysicalConfigDedicated.GetValueText(ie.OptionalphysicalConfigDedicated));
					IePhysicalConfigDedicated.FormatIE(ie.OptionalphysicalConfigDedicated, formatData, context);
					formatData.EndIE();
				}
			}
			/// if (nonCriticalExtension_present) 
			if (ie.OptionalExtension != null)
			{
				/// nonCriticalExtension 
				if (ie.OptionalExtension.OptionalVersionBlock33 != null)
				{
					if (ie.OptionalExtension.OptionalVersionBlock33.Optionalrlf_TimersAndConstants_r9 != null)
					{
						/// rlf_TimersAndConstants_r9 
						/// if (rlf_TimersAndConstants_r9_present) 
						{
							formatData.BeginIE("rlf-TimersAndConstants-r9", IeRLF_TimersAndConstants_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock33.Optionalrlf_TimersAndConstants_r9));
							IeRLF_TimersAndConstants_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock33.Optionalrlf_TimersAndConstants_r9, formatData, context);
							formatData.EndIE();
						}
					}
				}
				if (ie.OptionalExtension.OptionalVersionBlock34 != null)
				{
					if (ie.OptionalExtension.OptionalVersionBlock34.OptionalmeasSubframePatternPCell_r10 != null)
					{
						/// measSubframePatternPCell_r10 
						/// if (measSubframePatternPCell_r10_present) 
						{
							formatData.BeginIE("measSubframePatternPCell-r10", IeMeasSubframePatternPCell_r10.GetValueText(ie.OptionalExtension.OptionalVersionBlock34.OptionalmeasSubframePatternPCell_r10));
							IeMeasSubframePatternPCell_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock34.OptionalmeasSubframePatternPCell_r10, formatData, context);
							formatData.EndIE();
						}
					}
				}
				if (ie.OptionalExtension.OptionalVersionBlock35 != null)
				{
					if (ie.OptionalExtension.OptionalVersionBlock35.OptionalneighCellsCRS_Info_r11 != null)
					{
						/// neighCellsCRS_Info_r11 
						/// if (neighCellsCRS_Info_r11_present) 
						{
							formatData.BeginIE("neighCellsCRS-Info-r11", IeNeighCellsCRS_Info_r11.GetValueText(ie.OptionalExtension.OptionalVersionBlock35.OptionalneighCellsCRS_Info_r11));
							IeNeighCellsCRS_Info_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock35.OptionalneighCellsCRS_Info_r11, formatData, context);
							formatData.EndIE();
						}
					}
				}
				/// UnknownExtensionAddition
				ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigDedicated ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigDedicated ie)
		{
			return "RadioResourceConfigDedicated";
		}
	}
}
