namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Reflection;
	using System.ComponentModel;
    using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Class representing the RrcConnectionReleaseComplete L3 message
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((int)NORRIRA.IdentityRepository.MessageIdentity.RrcConnectionReleaseComplete)]
	[DisplayName("RRC Connection Release Complete (UL-DCCH)")]
	public static class RrcConnectionReleaseComplete
	{
		// <summary>
		/// Format the L3 message RrcConnectionReleaseComplete
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">Object for formatting the result</param>
		/// <param name="context">The decoder context</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete message,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(
					"NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", 
					Assembly.GetExecutingAssembly());

				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(
					"rrc-TransactionIdentifier",
					IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
				IeRRC_TransactionIdentifier.FormatIE(
					message.rrc_TransactionIdentifier,
					formatData,
					context);
				formatData.EndIE();

				if (message.OptionalerrorIndication != null)
				{
					formatData.BeginIE(
						"errorIndication",
						IeFailureCauseWithProtErr.GetValueText(message.OptionalerrorIndication));
					IeFailureCauseWithProtErr.FormatIE(
						message.OptionalerrorIndication,
						formatData,
						context);
					formatData.EndIE();
				}

				if (message.OptionallaterNonCriticalExtensions != null)
				{
					if (message.OptionallaterNonCriticalExtensions.OptionalrrcConnectionReleaseComplete_r3_add_ext != null)
					{
						formatData.BeginIE(
							"rrcConnectionReleaseComplete-r3-add-ext",
							NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalrrcConnectionReleaseComplete_r3_add_ext));
						NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(
							message.OptionallaterNonCriticalExtensions.OptionalrrcConnectionReleaseComplete_r3_add_ext,
							formatData,
							context);
						formatData.EndIE();
					}
				}
				
			}
			
		}

		/// <summary>
		/// Format the L3 message RrcConnectionReleaseComplete
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">Object for formatting the result</param>
		/// <param name="context">The decoder context</param>
		/// <returns>If the message is formatted or not</returns>
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(
			NORRIRA.DataModel.Message message,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool returnValue = false;
			NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete auxMessage = message as NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete;
			if (auxMessage != null)
			{
				FormatMessage(auxMessage, formatData, context);
				returnValue = true;
			}

			return returnValue;
		}
	}
}
