using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterspersedRohcFeedbackPacket
	{
		/// <summary>
		/// Formats all fields of the message IeInterspersedRohcFeedbackPacket using the provided FormatData.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <param name="formatData">The FormatData to use.</param>
		/// <param name="context">The TextDecoderContext being used for decode.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeInterspersedRohcFeedbackPacket ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.data));
			NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.data, formatData, context);
			formatData.EndIE();
		}


		/// <summary>
		/// No value text defined for message IeInterspersedRohcFeedbackPacket.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <returns>The value text to use.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeInterspersedRohcFeedbackPacket ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeInterspersedRohcFeedbackPacket ie)
		{
			string IeInterspersedRohcFeedbackPacket = "IeInterspersedRohcFeedbackPacket";
			return IeInterspersedRohcFeedbackPacket;
		}
	}
}
