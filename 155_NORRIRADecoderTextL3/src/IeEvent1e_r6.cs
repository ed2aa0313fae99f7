using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEvent1e_r6
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1e_r6 ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//ENUMERATED
			string triggeringCondition = string.Empty;
			triggeringCondition = string.Format(@"{0}", Tables.TriggeringCondition2Table.Lookup(ie.triggeringCondition));
			formatData.AddField("triggeringCondition", triggeringCondition);


			//ThresholdUsedFrequency_r6
			formatData.BeginIE("thresholdUsedFrequency",IeThresholdUsedFrequency_r6.GetValueText(ie.thresholdUsedFrequency));
			IeThresholdUsedFrequency_r6.FormatIE(ie.thresholdUsedFrequency, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1e_r6 ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1e_r6 ie)
		{
			return "Event1e_r6";
		}
	} // class
} // namespace
