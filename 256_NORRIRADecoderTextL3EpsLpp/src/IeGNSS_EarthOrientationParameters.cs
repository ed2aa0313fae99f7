namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using System.CodeDom.Compiler;
	using System.Net.NetworkInformation;
	using System.Numerics;
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3EpsLpp;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_EarthOrientationParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_EarthOrientationParameters ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("teop", ie.teop);
			formatData.AddField("pmX", ie.pmX);
			formatData.AddField("pmXdot", ie.pmXdot);
			formatData.AddField("pmY", ie.pmY);
			formatData.AddField("pmYdot", ie.pmYdot);
			formatData.AddField("deltaUT1", ie.deltaUT1);
			formatData.AddField("deltaUT1dot", ie.deltaUT1dot);

			if (ie.OptionalExtension != null)
				ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_EarthOrientationParameters ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_EarthOrientationParameters ie)
		{
			return "GNSS Earth Orientation Parameters";
		}
	} // IeGNSS_EarthOrientationParameters
} // NORRIRA.Decoder.Text.L3EpsLpp
