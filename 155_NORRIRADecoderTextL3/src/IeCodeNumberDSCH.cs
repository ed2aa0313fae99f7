namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCodeNumberDSCH
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeCodeNumberDSCH ie,
			FormatData formatData,
			TextDecoderContext context)
		{
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCodeNumberDSCH ie)
		{
			String text = String.Empty;

			text = String.Format("{0}", ie.CodeNumberDSCH);
			return text;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCodeNumberDSCH ie)
		{
			return "CodeNumberDSCH";
		}
	}
}
