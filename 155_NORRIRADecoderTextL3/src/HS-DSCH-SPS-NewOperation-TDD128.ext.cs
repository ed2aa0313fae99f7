using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_DSCH_SPS_NewOperation_TDD128
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeHS_DSCH_SPS_NewOperation_TDD128 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalhs_dsch_TbsList != null)
			{
				formatData.BeginIE("hs-dsch-TbsList", IeHS_DSCH_TbsList_TDD128.GetValueText(ie.Optionalhs_dsch_TbsList));
				ie.Optionalhs_dsch_TbsList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalhs_dsch_RxPatternList != null)
			{
				formatData.BeginIE("hs-dsch-RxPatternList", IeHS_DSCH_RxPatternList_TDD128.GetValueText(ie.Optionalhs_dsch_RxPatternList));
				ie.Optionalhs_dsch_RxPatternList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalhARQInfoForSPS != null)
			{
				formatData.AddField("numberOfProcesses", ie.OptionalhARQInfoForSPS.numberOfProcesses);
				string str = string.Empty;
				str = string.Format("{0}", HARQMemorySizeTable.Lookup(ie.OptionalhARQInfoForSPS.memorySize));
				formatData.AddField("memorySize", str);
			}
			formatData.BeginIE("hs-sich-List", IeHS_SICH_List_TDD128.GetValueText(ie.hs_sich_List));
			ie.hs_sich_List.FormatIE(formatData, context);
			formatData.EndIE();
			if (ie.OptionalinitialSPSInfoForHSDSCH != null)
			{
				StringBuilder builder1 = new StringBuilder();
				if (ie.OptionalinitialSPSInfoForHSDSCH._BitStringArray_timeslotInfo != null)
				{
					foreach (byte b3 in ie.OptionalinitialSPSInfoForHSDSCH._BitStringArray_timeslotInfo)
					{
						builder1.Append(string.Format("{0}", b3));
					}
				}
				string text6 = builder1.ToString();
				{
					string text7 = string.Empty;
					if (ie.OptionalinitialSPSInfoForHSDSCH._BitStringArray_timeslotInfo != null)
					{
						formatData.BeginArray("timeslotInfo", text6);
						foreach (byte b4 in ie.OptionalinitialSPSInfoForHSDSCH._BitStringArray_timeslotInfo)
						{
							text7 = string.Format("{0}", b4);
							formatData.BeginArrayItem(text7);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
					formatData.BeginIE("codeResourceInfo", IeHS_ChannelisationCodeSetInfo_LCR.GetValueText(ie.OptionalinitialSPSInfoForHSDSCH.codeResourceInfo));
					ie.OptionalinitialSPSInfoForHSDSCH.codeResourceInfo.FormatIE(formatData, context);
					formatData.EndIE();
					formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalinitialSPSInfoForHSDSCH.activationTime));
					ie.OptionalinitialSPSInfoForHSDSCH.activationTime.FormatIE(formatData, context);
					formatData.EndIE();
					formatData.AddField("sfnNum", ie.OptionalinitialSPSInfoForHSDSCH.sfnNum);
					formatData.AddField("initialRxPatternIndex", ie.OptionalinitialSPSInfoForHSDSCH.initialRxPatternIndex);
					formatData.AddField("initialTfsIndex", ie.OptionalinitialSPSInfoForHSDSCH.initialTfsIndex);
					{
						string text8 = string.Empty;
						if (ie.OptionalinitialSPSInfoForHSDSCH.modulation == 0)
						{
							text8 = "modQPSK";
						}
						else if (ie.OptionalinitialSPSInfoForHSDSCH.modulation == 1)
						{
							text8 = "mod16QAM";
						}
						else
						{
							text8 = "ERROR Unknown enum";
						}
						formatData.AddField("modulation", text8);
						formatData.AddField("hs-sich-Index", ie.OptionalinitialSPSInfoForHSDSCH.hs_sich_Index);
					}
				}
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeHS_DSCH_SPS_NewOperation_TDD128 ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeHS_DSCH_SPS_NewOperation_TDD128 ie)
		{
			return "HS_DSCH_SPS_NewOperation_TDD128";
		}
	}
}
