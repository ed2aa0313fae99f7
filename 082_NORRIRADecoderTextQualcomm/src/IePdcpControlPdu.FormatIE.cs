using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePdcpControlPdu
	{
		/// <summary>
		/// Formats all fields of the message IePdcpControlPdu using the provided FormatData.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <param name="formatData">The FormatData to use.</param>
		/// <param name="context">The TextDecoderContext being used for decode.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpControlPdu ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("PDCP Type", string.Format("{0:X} ({1})", ie.PdcpType, PDCP_TYPETable.Lookup(ie.PdcpType)));
			if (null != ie.OptionalPDCP_STATUS)
			{
				formatData.AddField("FMS", ie.OptionalPDCP_STATUS.FMS);

				if (null != ie.OptionalPDCP_STATUS.OptionalBITMAP)
				{
					formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeFmsBitmap.GetName(ie.OptionalPDCP_STATUS.OptionalBITMAP.fmsBitmap), NORRIRA.Decoder.Text.Qualcomm.IeFmsBitmap.GetValueText(ie.OptionalPDCP_STATUS.OptionalBITMAP.fmsBitmap));
					NORRIRA.Decoder.Text.Qualcomm.IeFmsBitmap.FormatIE(ie.OptionalPDCP_STATUS.OptionalBITMAP.fmsBitmap, formatData, context);
					formatData.EndIE();
                }
            }
            if (null != ie.OptionalROHC_FEEDBACK)
            {
                NORRIRA.Decoder.Text.Qualcomm.IeInterspersedRohcFeedbackPacket.FormatIE(ie.OptionalROHC_FEEDBACK.interspersedRohcFeedbackPacket, formatData, context);
            }

		}


		/// <summary>
		/// No value text defined for message IePdcpControlPdu.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <returns>The value text to use.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpControlPdu ie)
		{
			return string.Empty;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpControlPdu ie)
		{
			string IePdcpControlPdu = "IePdcpControlPdu";
			return IePdcpControlPdu;
		}
	}
}
