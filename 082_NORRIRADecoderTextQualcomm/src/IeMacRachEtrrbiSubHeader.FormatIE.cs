using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacRachEtrrbiSubHeader
	{
		/// <summary>
		/// Formats all fields of the message IeMacRachEtrrbiSubHeader using the provided FormatData.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <param name="formatData">The FormatData to use.</param>
		/// <param name="context">The TextDecoderContext being used for decode.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRachEtrrbiSubHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Extension", ie.E);
			formatData.AddField("Type", ie.T);
			formatData.AddField("Reserved", ie.RR);
			formatData.AddField("BI", ie.BI);
		}


		/// <summary>
		/// No value text defined for message IeMacRachEtrrbiSubHeader.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <returns>The value text to use.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRachEtrrbiSubHeader ie)
		{
			return string.Empty;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRachEtrrbiSubHeader ie)
		{
			string IeMacRachEtrrbiSubHeader = "IeMacRachEtrrbiSubHeader";
			return IeMacRachEtrrbiSubHeader;
		}
	}
}
