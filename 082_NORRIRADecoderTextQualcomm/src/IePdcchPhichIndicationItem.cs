using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;


namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode ("EMPSL","2.0 (C#.NET)")]
	public static class IePdcchPhichIndicationItem
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchPhichIndicationItem ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalVer1 != null)
			{
				formatData.AddField("Number Of Pdcch Results", ie.OptionalVer1.NumberOfPdcchResults);
				formatData.AddField("Pdcch Timing Sfn", ie.OptionalVer1.PdcchTimingSfn);
				formatData.AddField("Pdcch Timing Subframe Number", ie.OptionalVer1.PdcchTimingSubframeNumber);
				string tmpStr = string.Empty;
				tmpStr = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PhichIncludedBitTable.Lookup(ie.OptionalVer1.PhichIncluded));
				formatData.AddField("Phich Included", tmpStr);
				if(ie.OptionalVer1.OptionalPhichTimingSfn != null)
				{
					formatData.AddField("Pdcch Timing Sfn", ie.OptionalVer1.OptionalPhichTimingSfn);
					formatData.AddField("Pdcch Timing Subframe Number", ie.OptionalVer1.OptionalPhichTimingSubframeNumber);
				}
				if(ie.OptionalVer1.OptionalPhichValue != null)
				{
					string tmpStr1 = string.Empty;
					tmpStr1 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PhichValueTable.Lookup(ie.OptionalVer1.OptionalPhichValue.Value));
					formatData.AddField("Phich Value", tmpStr1);
				}
				string tmpStr2 = string.Empty;
				if(ie.OptionalVer1.OptionalPdcchInfo != null)
				{
					formatData.BeginArray("Optionalpdcchinfo",string.Empty);
					foreach(NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemLEQ2 subIe in ie.OptionalVer1.OptionalPdcchInfo)
					{
						formatData.BeginArrayItem(tmpStr2);
						subIe.FormatIE(formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if(ie.OptionalVer2 != null)
			{
				formatData.AddField("Number Of Pdcch Results", ie.OptionalVer2.NumberOfPdcchResults);
				formatData.AddField("Pdcch Timing Sfn", ie.OptionalVer2.PdcchTimingSfn);
				formatData.AddField("Pdcch Timing Subframe Number", ie.OptionalVer2.PdcchTimingSubframeNumber);
				string tmpStr3 = string.Empty;
				tmpStr3 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PhichIncludedBitTable.Lookup(ie.OptionalVer2.PhichIncluded));
				formatData.AddField("Phich Included", tmpStr3);
				if(ie.OptionalVer2.OptionalPhichTimingSfn != null)
				{
					formatData.AddField("Pdcch Timing Sfn", ie.OptionalVer2.OptionalPhichTimingSfn);
					formatData.AddField("Pdcch Timing Subframe Number", ie.OptionalVer2.OptionalPhichTimingSubframeNumber);
				}
				if(ie.OptionalVer2.OptionalPhichValue != null)
				{
					string tmpStr4 = string.Empty;
					tmpStr4 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PhichValueTable.Lookup(ie.OptionalVer2.OptionalPhichValue.Value));
					formatData.AddField("Phich Value", tmpStr4);
				}
				string tmpStr5 = string.Empty;
				if(ie.OptionalVer2.OptionalPdcchInfo != null)
				{
					formatData.BeginArray("Optionalpdcchinfo",string.Empty);
					foreach(NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemLEQ2 subIe in ie.OptionalVer2.OptionalPdcchInfo)
					{
						formatData.BeginArrayItem(tmpStr5);
						subIe.FormatIE(formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if(ie.OptionalVersion3OrHigher != null)
			{
				formatData.AddField("Number Of Pdcch Results", ie.OptionalVersion3OrHigher.NumberOfPdcchResults);
				formatData.AddField("Pdcch Timing Sfn", ie.OptionalVersion3OrHigher.PdcchTimingSfn);
				formatData.AddField("Pdcch Timing Subframe Number", ie.OptionalVersion3OrHigher.PdcchTimingSubframeNumber);
				string tmpStr6 = string.Empty;
				tmpStr6 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PhichIncludedBitTable.Lookup(ie.OptionalVersion3OrHigher.PhichIncluded0));
				formatData.AddField("Phich Included(Primary Acell)", tmpStr6);
				string tmpStr7 = string.Empty;
				tmpStr7 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PhichIncludedBitTable.Lookup(ie.OptionalVersion3OrHigher.PhichIncluded1));
				formatData.AddField("Phich Included(Secondary Acell)", tmpStr7);
				if(ie.OptionalVersion3OrHigher.OptionalPhichTimingSfn != null)
				{
					formatData.AddField("Pdcch Timing Sfn", ie.OptionalVersion3OrHigher.OptionalPhichTimingSfn);
				}
				if(ie.OptionalVersion3OrHigher.OptionalPhichTimingSubframeNumber != null)
				{
					formatData.AddField("Pdcch Timing Subframe Number", ie.OptionalVersion3OrHigher.OptionalPhichTimingSubframeNumber);
					string tmpStr8 = string.Empty;
					tmpStr8 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PhichValueTable.Lookup(ie.OptionalVersion3OrHigher.OptionalPhichValue0.Value));
					formatData.AddField("Phich Value(Primary Acell)", tmpStr8);
					if(ie.OptionalVersion3OrHigher.OptionalPhichValue1 != null)
					{
						string tmpStr9 = string.Empty;
						tmpStr9 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PhichValueTable.Lookup(ie.OptionalVersion3OrHigher.OptionalPhichValue1.Value));
						formatData.AddField("Phich Value(Secondary Acell)", tmpStr9);
					}
				}
				if(ie.OptionalVersion3OrHigher.Optionalver4 != null)
				{
					string tmpStr10 = string.Empty;
					if(ie.OptionalVersion3OrHigher.Optionalver4.OptionalPdcchInfo != null)
					{
						formatData.BeginArray("Optionalpdcchinfo",string.Empty);
						foreach(NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemGT2 subIe in ie.OptionalVersion3OrHigher.Optionalver4.OptionalPdcchInfo)
						{
							formatData.BeginArrayItem(tmpStr10);
							subIe.FormatIE(formatData, context);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
				if(ie.OptionalVersion3OrHigher.Optionalver3or5 != null)
				{
					string tmpStr11 = string.Empty;
					if(ie.OptionalVersion3OrHigher.Optionalver3or5.OptionalPdcchInfo != null)
					{
						formatData.BeginArray("Optionalpdcchinfo",string.Empty);
						foreach(NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemGT2 subIe in ie.OptionalVersion3OrHigher.Optionalver3or5.OptionalPdcchInfo)
						{
							formatData.BeginArrayItem(tmpStr11);
							subIe.FormatIE(formatData, context);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchPhichIndicationItem ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchPhichIndicationItem ie)
		{
			return "Optionalpdcchphichinfo";
		}
	}
}
