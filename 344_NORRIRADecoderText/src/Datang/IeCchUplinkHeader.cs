namespace NORRIRA.Decoder.Text.Datang
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Datang;
    using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCchUplinkHeader
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeCchUplinkHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RadioBearerId", ie.RadioBearerId);
			formatData.AddField("DiscardedRequest", ie.DiscardedRequest);
			formatData.AddField("RlcMode", ie.RlcMode);
			if (ie.OptionalAM != null)
			{
				formatData.AddField("ConfirmRequest", ie.OptionalAM.ConfirmRequest);
				formatData.AddField("MuiFlag", ie.OptionalAM.MuiFlag);
				if (ie.OptionalAM.OptionalMUI != null)
					formatData.AddField("Mui", ie.OptionalAM.OptionalMUI.Mui);
			}
			if (ie.OptionalUM != null)
				formatData.AddField("Mui", ie.OptionalUM.Mui);
			if (ie.OptionalTM != null)
				formatData.AddField("Mui", ie.OptionalTM.Mui);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeCchUplinkHeader ie)
		{
			return String.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeCchUplinkHeader ie)
		{
			return "UL CCCH Information Header";
		}
	}
}
