using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultiflowCapability
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiflowCapability ie, FormatData formatData, TextDecoderContext context)
		{
			string sTmp = string.Empty;

			if (ie.OptionalmimoInDifferentBands.HasValue)
			{
				sTmp = string.Empty;

				sTmp = string.Format("{0}",MultiflowMIMOCapabilityTable.Lookup(ie.OptionalmimoInDifferentBands.Value));
				formatData.AddField("mimoInDifferentBands", sTmp);

			}

			if (ie.OptionallongerHARQProcessing != null)
			{
				formatData.BeginIE("longerHARQProcessing: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionallongerHARQProcessing));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionallongerHARQProcessing, formatData, context);
				formatData.EndIE();

			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiflowCapability ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiflowCapability ie)
		{
			return "MultiflowCapability";
		}

	}
}
