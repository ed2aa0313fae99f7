namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Reflection;
	using System.ComponentModel;
	using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Class representing the UraUpdate L3 message
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((int)NORRIRA.IdentityRepository.MessageIdentity.UraUpdate)]
	[DisplayName("URA Update (UL-CCCH)")]
	public static class UraUpdate
	{
		// <summary>
		/// Format the L3 message UraUpdate
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">Object for formatting the result</param>
		/// <param name="context">The decoder context</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.L3.UraUpdate message,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(
					"NORRIRA.Decoder.Text.L3.WcdmaRrcCcchUplinkMessage", 
					Assembly.GetExecutingAssembly());

				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(
					"u-RNTI",
					IeU_RNTI.GetValueText(message.u_RNTI));
				IeU_RNTI.FormatIE(
					message.u_RNTI,
					formatData,
					context);
				formatData.EndIE();

				String collect = string.Empty;
				collect = string.Format("{0}", URA_UpdateCauseTable.Lookup(message.ura_UpdateCause));formatData.AddField("ura-UpdateCause", collect);

				formatData.BeginIE(
					"protocolErrorIndicator",
					IeProtocolErrorIndicatorWithMoreInfo.GetValueText(message.protocolErrorIndicator));
				IeProtocolErrorIndicatorWithMoreInfo.FormatIE(
					message.protocolErrorIndicator,
					formatData,
					context);
				formatData.EndIE();

				if (message.OptionallaterNonCriticalExtensions != null)
				{
					if (message.OptionallaterNonCriticalExtensions.OptionaluraUpdate_r3_add_ext != null)
					{
						IeURAUpdate_r3_add_ext_IEs.FormatIE(
							message.OptionallaterNonCriticalExtensions.OptionaluraUpdate_r3_add_ext.containing,
							formatData,
							context);
					}
					if (message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
					{
						formatData.BeginIE(
							"uraUpdate-v770ext",
							IeUraUpdate_v770ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.uraUpdate_v770ext));
						IeUraUpdate_v770ext_IEs.FormatIE(
							message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.uraUpdate_v770ext,
							formatData,
							context);
						formatData.EndIE();
						if (message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
						{
							formatData.BeginIE(
								"uraUpdate-v860ext",
								IeURAUpdate_v860ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.uraUpdate_v860ext));
							IeURAUpdate_v860ext_IEs.FormatIE(
								message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.uraUpdate_v860ext,
								formatData,
								context);
							formatData.EndIE();
							if (message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
							{
								formatData.BeginIE(
									"uraUpdate-va40ext",
									IeURAUpdate_va40ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.uraUpdate_va40ext));
								IeURAUpdate_va40ext_IEs.FormatIE(
									message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.uraUpdate_va40ext,
									formatData,
									context);
								formatData.EndIE();
							}
						}
					}
				}
				
				
			}
		}

		/// <summary>
		/// Format the L3 message UraUpdate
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
			NORRIRA.Decoder.Messages.L3.UraUpdate auxMessage = message as NORRIRA.Decoder.Messages.L3.UraUpdate;
			if (auxMessage != null)
			{
				FormatMessage(auxMessage, formatData, context);
				returnValue = true;
			}

			return returnValue;
		}
	}
}
