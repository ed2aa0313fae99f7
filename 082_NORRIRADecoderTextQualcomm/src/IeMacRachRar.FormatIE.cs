using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacRachRar
	{
		/// <summary>
		/// Formats all fields of the message IeMacRachRar using the provided FormatData.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <param name="formatData">The FormatData to use.</param>
		/// <param name="context">The TextDecoderContext being used for decode.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRachRar ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Reserved", ie.R);
			formatData.AddField("Timing Advance Command", ie.TimingAdvanceCommand);
			formatData.AddField("UL Grant", ie.UlGrant);
			formatData.AddField("Temporary C-RNTI", string.Format("0x{0:X}", ie.TemporaryCrnti));
		}


		/// <summary>
		/// No value text defined for message IeMacRachRar.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <returns>The value text to use.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRachRar ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRachRar ie)
		{
			string IeMacRachRar = "IeMacRachRar";
			return IeMacRachRar;
		}
	}
}
