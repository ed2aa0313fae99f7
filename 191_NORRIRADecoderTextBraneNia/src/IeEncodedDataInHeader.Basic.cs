using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEncodedDataInHeader
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEncodedDataInHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("system", string.Format("{0} ({1})", ie.system, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceSystemTypeTable.Lookup(ie.system)));
			if (ie.OptionalGSM != null)
			{
				formatData.AddField("codec", string.Format("{0} ({1})", ie.OptionalGSM.codec, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceCodecTypeTable.Lookup(ie.OptionalGSM.codec)));
				if (ie.OptionalGSM.OptionalGSM_FR != null)
				{
					formatData.AddField("FQI", ie.OptionalGSM.OptionalGSM_FR.FQI);
					formatData.AddField("BFI", ie.OptionalGSM.OptionalGSM_FR.BFI);
					formatData.AddField("DFI", ie.OptionalGSM.OptionalGSM_FR.DFI);
					formatData.AddField("SID", ie.OptionalGSM.OptionalGSM_FR.SID);
					formatData.AddField("TAF", ie.OptionalGSM.OptionalGSM_FR.TAF);
				}
				if (ie.OptionalGSM.OptionalGSM_HR != null)
				{
					formatData.AddField("FQI", ie.OptionalGSM.OptionalGSM_HR.FQI);
					formatData.AddField("BFI", ie.OptionalGSM.OptionalGSM_HR.BFI);
					formatData.AddField("UFI", ie.OptionalGSM.OptionalGSM_HR.UFI);
					formatData.AddField("SID", ie.OptionalGSM.OptionalGSM_HR.SID);
					formatData.AddField("TAF", ie.OptionalGSM.OptionalGSM_HR.TAF);
				}
				if (ie.OptionalGSM.OptionalGSM_EFR != null)
				{
					formatData.AddField("FQI", ie.OptionalGSM.OptionalGSM_EFR.FQI);
					formatData.AddField("BFI", ie.OptionalGSM.OptionalGSM_EFR.BFI);
					if (ie.OptionalGSM.OptionalGSM_EFR.OptionalR13_AND_HIGHER != null)
					{
						formatData.AddField("SID", ie.OptionalGSM.OptionalGSM_EFR.OptionalR13_AND_HIGHER.SID);
					}
					formatData.AddField("TAF", ie.OptionalGSM.OptionalGSM_EFR.TAF);
				}
				if (ie.OptionalGSM.OptionalGSM_AMRNB != null)
				{
					formatData.AddField("FQI", ie.OptionalGSM.OptionalGSM_AMRNB.FQI);
					formatData.AddField("type", ie.OptionalGSM.OptionalGSM_AMRNB.type);
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAMRNB.GetName(ie.OptionalGSM.OptionalGSM_AMRNB.rate), NORRIRA.Decoder.Text.BraneNia.IeAMRNB.GetValueText(ie.OptionalGSM.OptionalGSM_AMRNB.rate));
					NORRIRA.Decoder.Text.BraneNia.IeAMRNB.FormatIE(ie.OptionalGSM.OptionalGSM_AMRNB.rate,formatData,context);
					formatData.EndIE();
				}
				if (ie.OptionalGSM.OptionalGSM_DEF != null)
				{
					formatData.AddField("FQI", ie.OptionalGSM.OptionalGSM_DEF.FQI);
					formatData.AddField("type", ie.OptionalGSM.OptionalGSM_DEF.type);
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetName(ie.OptionalGSM.OptionalGSM_DEF.rate), NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetValueText(ie.OptionalGSM.OptionalGSM_DEF.rate));
					NORRIRA.Decoder.Text.BraneNia.IeAMRWB.FormatIE(ie.OptionalGSM.OptionalGSM_DEF.rate,formatData,context);
					formatData.EndIE();
				}
			}
			if (ie.OptionalWCDMA != null)
			{
				formatData.AddField("codec", string.Format("{0} ({1})", ie.OptionalWCDMA.codec, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceCodecTypeTable.Lookup(ie.OptionalWCDMA.codec)));
				formatData.AddField("FQI", ie.OptionalWCDMA.FQI);
				if (ie.OptionalWCDMA.OptionalWCDMA_NB != null)
				{
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAMRNB.GetName(ie.OptionalWCDMA.OptionalWCDMA_NB.rate), NORRIRA.Decoder.Text.BraneNia.IeAMRNB.GetValueText(ie.OptionalWCDMA.OptionalWCDMA_NB.rate));
					NORRIRA.Decoder.Text.BraneNia.IeAMRNB.FormatIE(ie.OptionalWCDMA.OptionalWCDMA_NB.rate,formatData,context);
					formatData.EndIE();
				}
				if (ie.OptionalWCDMA.OptionalWCDMA_DEF != null)
				{
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetName(ie.OptionalWCDMA.OptionalWCDMA_DEF.rate), NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetValueText(ie.OptionalWCDMA.OptionalWCDMA_DEF.rate));
					NORRIRA.Decoder.Text.BraneNia.IeAMRWB.FormatIE(ie.OptionalWCDMA.OptionalWCDMA_DEF.rate,formatData,context);
					formatData.EndIE();
				}
			}
			if (ie.OptionalVIDEO != null)
			{
				formatData.AddField("codec", string.Format("{0} ({1})", ie.OptionalVIDEO.codec, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceCodecTypeTable.Lookup(ie.OptionalVIDEO.codec)));
				formatData.AddField("FQI", ie.OptionalVIDEO.FQI);
			}
			if (ie.OptionalMTSI != null)
			{
				formatData.AddField("codec", string.Format("{0} ({1})", ie.OptionalMTSI.codec, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceCodecTypeTable.Lookup(ie.OptionalMTSI.codec)));
				formatData.AddField("FQI", ie.OptionalMTSI.FQI);
			}
			return;
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEncodedDataInHeader ie)
		{
            return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEncodedDataInHeader ie)
		{
		    return @"initParam";
		}
		
	}
}
