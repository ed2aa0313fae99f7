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
	public static class IeDL_CommonInformation_r8
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r8 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionaldl_dpchInfoCommon != null)
			{
				string text1 = string.Empty;
				if (ie.Optionaldl_dpchInfoCommon._choice_2 == 0)
				{
					text1 = "dl-DPCH-InfoCommon";
				}
				else if (ie.Optionaldl_dpchInfoCommon._choice_2 == 1)
				{
					text1 = "dl-FDPCH-InfoCommon";
				}
				else
				{
					text1 = "ERROR Unknown choice";
				}
				formatData.AddField("dl-dpchInfoCommon", text1);
				if (ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null)
				{
					formatData.BeginIE("dl-DPCH-InfoCommon", IeDL_DPCH_InfoCommon_r6.GetValueText(ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon));
					ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon != null)
				{
					formatData.BeginIE("dl-FDPCH-InfoCommon", IeDL_FDPCH_InfoCommon_r6.GetValueText(ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon));
					ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			string text2 = string.Empty;
			if (ie._choice_4 == 0)
			{
				text2 = "fdd";
			}
			else if (ie._choice_4 == 1)
			{
				text2 = "tdd";
			}
			else
			{
				text2 = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", text2);
			if (ie.Optionalfdd != null)
			{
				if (ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue != null)
				{
					formatData.BeginIE("defaultDPCH-OffsetValue", IeDefaultDPCH_OffsetValueFDD.GetValueText(ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue));
					ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
				{
					formatData.BeginIE("dpch-CompressedModeInfo", IeDPCH_CompressedModeInfo_r8.GetValueText(ie.Optionalfdd.Optionaldpch_CompressedModeInfo));
					ie.Optionalfdd.Optionaldpch_CompressedModeInfo.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionalfdd.Optionaltx_DiversityMode.HasValue)
				{
					string text3 = string.Empty;
					text3 = string.Format("{0}", TX_DiversityModeTable.Lookup(ie.Optionalfdd.Optionaltx_DiversityMode.Value));
					formatData.AddField("tx-DiversityMode", text3);
				}
			}
			if (ie.Optionaltdd != null)
			{
				string text4 = string.Empty;
				if (ie.Optionaltdd._choice_6 == 0)
				{
					text4 = "tdd384";
				}
				else if (ie.Optionaltdd._choice_6 == 1)
				{
					text4 = "tdd768";
				}
				else if (ie.Optionaltdd._choice_6 == 2)
				{
					text4 = "tdd128";
				}
				else
				{
					text4 = "ERROR Unknown choice";
				}
				formatData.AddField("tddOption", text4);
				if (ie.Optionaltdd.Optionaltstd_Indicator != null)
				{
					string text5 = string.Empty;
					if (ie.Optionaltdd.Optionaltstd_Indicator == 0)
					{
						text5 = "False";
					}
					else
					{
						text5 = "True";
					}
					formatData.AddField("tstd-Indicator", text5);
				}
				if (ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue != null)
				{
					formatData.BeginIE("defaultDPCH-OffsetValue", IeDefaultDPCH_OffsetValueTDD.GetValueText(ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue));
					ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			if (ie.Optionalmac_hsResetIndicator != null)
			{
				formatData.BeginIE("mac-hsResetIndicator: true", IeDummyIE.GetValueText(ie.Optionalmac_hsResetIndicator));
				ie.Optionalmac_hsResetIndicator.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalpostVerificationPeriod != null)
			{
				formatData.BeginIE("postVerificationPeriod: true", IeDummyIE.GetValueText(ie.OptionalpostVerificationPeriod));
				ie.OptionalpostVerificationPeriod.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r8 ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r8 ie)
		{
			return "DL_CommonInformation_r8";
		}
	}
}
