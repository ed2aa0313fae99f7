using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCarrierFreqListUTRA_TDD_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListUTRA_TDD_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			string itemText = string.Empty;
			if ((null != ie._sequence_1))
			{
				formatData.BeginArray("卢¨龆赔辗傺㽨ㆮ⼰㘲㆕㼷⁡㽨㸰㄰㌰㍢㜰敤", string.Empty);
				foreach (var arfcn in ie._sequence_1)
				{
					itemText = string.Format("ᱶ¨䋎湿細ଊ", arfcn.ARFCN_ValueUTRA);
					formatData.BeginArrayItem(itemText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListUTRA_TDD_r10 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListUTRA_TDD_r10 ie)
		{
			return "䇥牡敨冱呓ⅅ牦界楬瑳呕呒⁁䑄摅害";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHandoverFromEUTRAPreparationRequest_v920_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeHandoverFromEUTRAPreparationRequest_v920_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			string valueText;
			if (ie.OptionalconcurrPrepCDMA2000_HRPD_r9 != null)
			{
				valueText = string.Empty;
				if (ie.OptionalconcurrPrepCDMA2000_HRPD_r9 == 0)
				{
					valueText = "卤㼯㑭潆摯愽②";
				}
				else
				{
					valueText = "㱬㼯敔敵愽②";
				}
				formatData.AddField("卧▭⽕ⱡ㉮㽯⥆牡獣潉", valueText);
			}
			if ((ie.OptionalnonCriticalExtension != null))
			{
				formatData.BeginIE("鵺蝹呫瑸⼥敎彦南桏来整噯楒湥牥呯獰扐灥敃卫", IeHandoverFromEUTRAPreparationRequest_v1020_IEs.GetValueText(ie.OptionalnonCriticalExtension));
				IeHandoverFromEUTRAPreparationRequest_v1020_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeHandoverFromEUTRAPreparationRequest_v920_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeHandoverFromEUTRAPreparationRequest_v920_IEs ie)
		{
			return "鵺蝹呫瑸⼥敎彦整噯楒湥牥呯獰扐灥敃卫";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSupportedBandListUTRA_TDD128
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD128 ie, FormatData formatData, TextDecoderContext context)
		{
			string itemText = string.Empty;
			string bandText;
			if ((ie._sequence_1 != null))
			{
				formatData.BeginArray("䕓灵瑯食⍑⁍洠฽獓整䵓呕呒", string.Empty);
				foreach (var element in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemText);
					formatData.AddField("坓整獳揔楸呓乄哂", element.extensionBit0);
					if (element.Optionalitem != null)
					{
						bandText = string.Empty;
						bandText = string.Format("ᱶ¨䋎湿細ଊ", SupportedBandUTRA_TDD128Table.Lookup(element.Optionalitem.Value));
						formatData.AddField("堓瑩䭭", bandText);
					}
					if ((element.OptionalitemExtension != null))
					{
						formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(element.OptionalitemExtension), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(element.OptionalitemExtension));
						NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(element.OptionalitemExtension, formatData, context);
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD128 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD128 ie)
		{
			return "䕓灵瑯食⍑⁍洠";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSG_ProximityIndicationParameters_r9
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSG_ProximityIndicationParameters_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			if ((ie.OptionalintraFreqProximityIndication_r9 != null))
			{
				formatData.BeginIE("䥎整啲牆偐潲楸瑭≹⵩", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalintraFreqProximityIndication_r9));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalintraFreqProximityIndication_r9, formatData, context);
				formatData.EndIE();
			}
			if ((ie.OptionalinterFreqProximityIndication_r9 != null))
			{
				formatData.BeginIE("I湴牥下敆偰潲楸瑭≹⵩", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalinterFreqProximityIndication_r9));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalinterFreqProximityIndication_r9, formatData, context);
				formatData.EndIE();
			}
			if ((ie.Optionalutran_ProximityIndication_r9 != null))
			{
				formatData.BeginIE("Z瑵慲⽭牐硯業楴謩偔潲楸瑭≹⵩", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalutran_ProximityIndication_r9));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalutran_ProximityIndication_r9, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSG_ProximityIndicationParameters_r9 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSG_ProximityIndicationParameters_r9 ie)
		{
			return "䥎整啲牆卐則硯業汧";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSON_Parameters_r9
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSON_Parameters_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			if ((ie.Optionalrach_Report_r9 != null))
			{
				formatData.BeginIE("卓䌭娭条灔㹲䕗彐䵓⁝胟㸰൝", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalrach_Report_r9));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalrach_Report_r9, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSON_Parameters_r9 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSON_Parameters_r9 ie)
		{
			return "堃䰭䕙敞畔瑳";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRACH_ConfigDedicated
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRACH_ConfigDedicated ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("堒䩶啟あ⁧乐㩎纨汵畜ρ⁣細㰊", ie.ra_PreambleIndex);
			formatData.AddField("堒䩶啟≂繠潄扉䡩⁥䱸⼯絔条潕癄", ie.ra_PRACH_MaskIndex);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRACH_ConfigDedicated ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRACH_ConfigDedicated ie)
		{
			return "堒䩶偃卲";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSupportedBandListEUTRA
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListEUTRA ie, FormatData formatData, TextDecoderContext context)
		{
			string itemText = string.Empty;
			if ((ie._sequence_1 != null))
			{
				formatData.BeginArray("I硰偅湡敳䱓楩ⱴ", string.Empty);
				foreach (var band in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemText);
					IeSupportedBandEUTRA.FormatIE(band, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListEUTRA ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListEUTRA ie)
		{
			return "I硰偅湡敳䱓楩ⱴ";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePELVAVEL_ConfigPLMN_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePELVAVEL_ConfigPLMN_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			if ((ie.Optionaleab_Config_r11 != null))
			{
				formatData.BeginIE("呅卂湯楦⽧故䤩湬癥畴灒卬⁻紬¬Ӎ", IePELVAVEL_Config_r11.GetValueText(ie.Optionaleab_Config_r11));
				IePELVAVEL_Config_r11.FormatIE(ie.Optionaleab_Config_r11, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePELVAVEL_ConfigPLMN_r11 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePELVAVEL_ConfigPLMN_r11 ie)
		{
			return "呅卂湯楦⽧故偰箶";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellReselectionParametersCDMA2000_v920
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionParametersCDMA2000_v920 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("堃彬ㅬ器偃摥彧߬罉汫敛湃偤摥謩瀰̰ԯ譸谰Ћ", IeNeighCellListCDMA2000_v920.GetValueText(ie.neighCellList_v920));
			IeNeighCellListCDMA2000_v920.FormatIE(ie.neighCellList_v920, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionParametersCDMA2000_v920 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellReselectionParametersCDMA2000_v920 ie)
		{
			return "堃彬ㅬ器偃摥彧߬罉汫敛湃偤摥喷听䜯䜰䄰";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSupportedBandListUTRA_FDD
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_FDD ie, FormatData formatData, TextDecoderContext context)
		{
			string itemText = string.Empty;
			if ((ie._sequence_1 != null))
			{
				formatData.BeginArray("V牥偳湰搠体獎獴牥䑅数", string.Empty);
				foreach (var band in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemText);
					formatData.BeginIE(IeManualEnumSupportedBandUTRA_FDD.GetName(band), IeManualEnumSupportedBandUTRA_FDD.GetValueText(band));
					IeManualEnumSupportedBandUTRA_FDD.FormatIE(band, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_FDD ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_FDD ie)
		{
			return "V牥偳湰搠体獎獴牥䑅数";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDRB_CountInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("坒丄畢整楚詩⍓⁎਩", IeDRB_Identity.GetValueText(ie.drb_Identity));
			IeDRB_Identity.FormatIE(ie.drb_Identity, formatData, context);
			formatData.EndIE();
			formatData.AddField("坒䉃⁎呕убↂ⵲瑕", ie.count_Uplink);
			formatData.AddField("坒䉃⁎呕ξↂ繠湯潤畷㵬⁆", ie.count_Downlink);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDRB_CountInfo ie)
		{
			return "坒並湯楦繠呕唠";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCarrierFreqEUTRA
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqEUTRA ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("吅牡湥≦牦Ч畨崮米歌漯畦力敎正獲汥摥牄桁癜汬希⽜⹌噔送乓圯", IeARFCN_ValueEUTRA.GetValueText(ie.dl_CarrierFreq));
			IeARFCN_ValueEUTRA.FormatIE(ie.dl_CarrierFreq, formatData, context);
			formatData.EndIE();
			if ((ie.Optionalul_CarrierFreq != null))
			{
				formatData.BeginIE("吅牡湥≦牦Ч畯慬实湊畦力敎正獲汥摥牄桁癜汬希⽜⹌噔送乓圯", IeARFCN_ValueEUTRA.GetValueText(ie.Optionalul_CarrierFreq));
				IeARFCN_ValueEUTRA.FormatIE(ie.Optionalul_CarrierFreq, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqEUTRA ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqEUTRA ie)
		{
			return "吅牡湥≦牦";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSelectionInfo_v920
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellSelectionInfo_v920 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("䉃乓敬汥楣协湦⠩灡摰≜⤩攬", IeQ_QualMin_r9.GetValueText(ie.q_QualMin_r9));
			IeQ_QualMin_r9.FormatIE(ie.q_QualMin_r9, formatData, context);
			formatData.EndIE();
			if (ie.Optionalq_QualMinOffset_r9 != null)
			{
				formatData.AddField("堓剃屯潆摯偎敦彥格乓敬汥楣瑱彨䕑", ie.Optionalq_QualMinOffset_r9);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellSelectionInfo_v920 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellSelectionInfo_v920 ie)
		{
			return "堃䕛汥楣整彨⠩灡摰≜⤩攬";
		}
	}
}
namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCarrierFreqListUTRA_FDD
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListUTRA_FDD ie, FormatData formatData, TextDecoderContext context)
		{
			string itemText = string.Empty;
			if ((ie._sequence_1 != null))
			{
				formatData.BeginArray("偯獲汥摥牄桁癜汬", string.Empty);
				foreach (var carrierFreq in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemText);
					IeCarrierFreqUTRA_FDD.FormatIE(carrierFreq, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListUTRA_FDD ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqListUTRA_FDD ie)
		{
			return "偯獲汥摥牄桁癜汬";
		}
	}
}
