using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Text of the INTEGER IE SRB-delay (3GPP TS 25.331 10.3.6.91). The UL DPCH power control formatters call it; it
	/// stood nowhere and is written from them and from 354's IeSRB_delay, as this part's IePC_Preamble is.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSRB_delay
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSRB_delay ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSRB_delay ie)
		{
			return string.Format("{0}", ie.SRB_delay);
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSRB_delay ie)
		{
			return "SRB_delay";
		}
	}
}
