namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;

	#region IeRATSCCHMessage
	[
	GeneratedCode("EMPSL", "2.0 (C#.NET)")
	]
	public static class IeRATSCCHMessage
	{
		/// <summary>
		/// Format the decoded message data.
		/// </summary>
		/// <param name="ie">
		/// Represents a IeRATSCCHMessage.
		/// </param>
		/// <param name="formatData">
		/// Formatting data.
		/// </param>
		/// <param name="context">
		/// The current decoding context including options and history.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRATSCCHMessage ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalack_ok != null)
			{
				formatData.BeginIE(IeTvpRatscch_ACK_OK.GetName(ie.Optionalack_ok), IeTvpRatscch_ACK_OK.GetValueText(ie.Optionalack_ok));
				IeTvpRatscch_ACK_OK.FormatIE(ie.Optionalack_ok, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalack_err != null)
			{
				formatData.BeginIE(IeTvpRatscch_ACK_ERR.GetName(ie.Optionalack_err), IeTvpRatscch_ACK_ERR.GetValueText(ie.Optionalack_err));
				IeTvpRatscch_ACK_ERR.FormatIE(ie.Optionalack_err, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalack_unk != null)
			{
				formatData.BeginIE(IeTvpRatscch_ACK_UNK.GetName(ie.Optionalack_unk), IeTvpRatscch_ACK_UNK.GetValueText(ie.Optionalack_unk));
				IeTvpRatscch_ACK_UNK.FormatIE(ie.Optionalack_unk, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalcmi_phase_req != null)
			{
				formatData.BeginIE(IeTvpRatscch_CMI_PHASE_REQ.GetName(ie.Optionalcmi_phase_req), IeTvpRatscch_CMI_PHASE_REQ.GetValueText(ie.Optionalcmi_phase_req));
				IeTvpRatscch_CMI_PHASE_REQ.FormatIE(ie.Optionalcmi_phase_req, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalamr_config_req != null)
			{
				formatData.BeginIE(IeTvpRatscch_AMR_CONFIG_REQ.GetName(ie.Optionalamr_config_req), IeTvpRatscch_AMR_CONFIG_REQ.GetValueText(ie.Optionalamr_config_req));
				IeTvpRatscch_AMR_CONFIG_REQ.FormatIE(ie.Optionalamr_config_req, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalthresh_req != null)
			{
				formatData.BeginIE(IeTvpRatscch_THRESH_REQ.GetName(ie.Optionalthresh_req), IeTvpRatscch_THRESH_REQ.GetValueText(ie.Optionalthresh_req));
				IeTvpRatscch_THRESH_REQ.FormatIE(ie.Optionalthresh_req, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Get value text for IeRATSCCHMessage.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeRATSCCHMessage.
		/// </param>
		/// <returns>
		/// String that represents the message field value.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRATSCCHMessage ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IeRATSCCHMessage name type.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeRATSCCHMessage.
		/// </param>
		/// <returns>
		/// String that represents the message field name.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRATSCCHMessage ie)
		{
			return string.Empty;
		}
	}
	#endregion

}
