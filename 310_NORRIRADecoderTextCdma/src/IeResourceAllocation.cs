using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeResourceAllocation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeResourceAllocation ie,
			FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("USE_TIME", ie.USE_TIME);
			if (ie.OptionalINCL_USE_TIME != null)
			{
				formatData.BeginIE(IeACTION_TIME.GetName(ie.OptionalINCL_USE_TIME.ACTION_TIME), IeACTION_TIME.GetValueText(ie.OptionalINCL_USE_TIME.ACTION_TIME));
				IeACTION_TIME.FormatIE(ie.OptionalINCL_USE_TIME.ACTION_TIME, formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("FPC_PRI_CHAN", ie.FPC_PRI_CHAN);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeResourceAllocation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeResourceAllocation ie)
		{
			return "ResourceAllocation";
		}
	}
}
