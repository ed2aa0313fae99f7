using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEncodedDataOutHeader
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEncodedDataOutHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("system", string.Format("{0} ({1})", ie.system, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceSystemTypeTable.Lookup(ie.system)));
			if (ie.OptionalGSM != null)
			{
				formatData.AddField("codec", string.Format("{0} ({1})", ie.OptionalGSM.codec, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceCodecTypeTable.Lookup(ie.OptionalGSM.codec)));
				if (ie.OptionalGSM.OptionalGSM_AMRNB != null)
				{
					formatData.AddField("DTX", ie.OptionalGSM.OptionalGSM_AMRNB.dtx);
					formatData.AddField("type", ie.OptionalGSM.OptionalGSM_AMRNB.type);
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAMRNB.GetName(ie.OptionalGSM.OptionalGSM_AMRNB.rate), NORRIRA.Decoder.Text.BraneNia.IeAMRNB.GetValueText(ie.OptionalGSM.OptionalGSM_AMRNB.rate));
					NORRIRA.Decoder.Text.BraneNia.IeAMRNB.FormatIE(ie.OptionalGSM.OptionalGSM_AMRNB.rate,formatData,context);
					formatData.EndIE();
				}
				if (ie.OptionalGSM.OptionalGSM_AMRWB != null)
				{
					formatData.AddField("DTX", ie.OptionalGSM.OptionalGSM_AMRWB.dtx);
					formatData.AddField("type", ie.OptionalGSM.OptionalGSM_AMRWB.type);
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetName(ie.OptionalGSM.OptionalGSM_AMRWB.rate), NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetValueText(ie.OptionalGSM.OptionalGSM_AMRWB.rate));
					NORRIRA.Decoder.Text.BraneNia.IeAMRWB.FormatIE(ie.OptionalGSM.OptionalGSM_AMRWB.rate,formatData,context);
					formatData.EndIE();
				}
				if (ie.OptionalGSM.OptionalGSM_DEF != null)
				{
					formatData.AddField("DTX", ie.OptionalGSM.OptionalGSM_DEF.dtx);
					formatData.AddField("SP", ie.OptionalGSM.OptionalGSM_DEF.SP);
					formatData.AddField("VAD", ie.OptionalGSM.OptionalGSM_DEF.VAD);
				}
			}
			if (ie.OptionalWCDMA != null)
			{
				formatData.AddField("codec", string.Format("{0} ({1})", ie.OptionalWCDMA.codec, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceCodecTypeTable.Lookup(ie.OptionalWCDMA.codec)));
				formatData.AddField("DTX", ie.OptionalWCDMA.dtx);
				if (ie.OptionalWCDMA.OptionalWCDMA_AMRNB != null)
				{
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAMRNB.GetName(ie.OptionalWCDMA.OptionalWCDMA_AMRNB.rate), NORRIRA.Decoder.Text.BraneNia.IeAMRNB.GetValueText(ie.OptionalWCDMA.OptionalWCDMA_AMRNB.rate));
					NORRIRA.Decoder.Text.BraneNia.IeAMRNB.FormatIE(ie.OptionalWCDMA.OptionalWCDMA_AMRNB.rate,formatData,context);
					formatData.EndIE();
				}
				if (ie.OptionalWCDMA.OptionalWCDMA_AMRWB != null)
				{
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetName(ie.OptionalWCDMA.OptionalWCDMA_AMRWB.rate), NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetValueText(ie.OptionalWCDMA.OptionalWCDMA_AMRWB.rate));
					NORRIRA.Decoder.Text.BraneNia.IeAMRWB.FormatIE(ie.OptionalWCDMA.OptionalWCDMA_AMRWB.rate,formatData,context);
					formatData.EndIE();
				}
			}
			if (ie.OptionalVIDEO != null)
			{
				formatData.AddField("codec", string.Format("{0} ({1})", ie.OptionalVIDEO.codec, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceCodecTypeTable.Lookup(ie.OptionalVIDEO.codec)));
				formatData.AddField("DTX", ie.OptionalVIDEO.dtx);
			}
			if (ie.OptionalMTSI != null)
			{
				formatData.AddField("codec", string.Format("{0} ({1})", ie.OptionalMTSI.codec, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceCodecTypeTable.Lookup(ie.OptionalMTSI.codec)));
				formatData.AddField("DTX", ie.OptionalMTSI.dtx);
			}
			if (ie.OptionalDEF != null)
			{
				formatData.AddField("codec", string.Format("{0} ({1})", ie.OptionalDEF.codec, NORRIRA.Decoder.Text.BraneNia.Tables.VoiceCodecTypeTable.Lookup(ie.OptionalDEF.codec)));
				formatData.AddField("DTX", ie.OptionalDEF.dtx);
				formatData.AddField("type", ie.OptionalDEF.type);
				formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetName(ie.OptionalDEF.rate), NORRIRA.Decoder.Text.BraneNia.IeAMRWB.GetValueText(ie.OptionalDEF.rate));
				NORRIRA.Decoder.Text.BraneNia.IeAMRWB.FormatIE(ie.OptionalDEF.rate,formatData,context);
				formatData.EndIE();
			}
			return;
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEncodedDataOutHeader ie)
		{
            return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEncodedDataOutHeader ie)
		{
		    return @"initParam";
		}
		
	}
}
