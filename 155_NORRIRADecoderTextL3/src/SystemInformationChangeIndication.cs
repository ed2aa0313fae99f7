namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Reflection;
	using System.ComponentModel;
    using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Class representing the SystemInformationChangeIndication L3 message
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((int)NORRIRA.IdentityRepository.MessageIdentity.SystemInformationChangeIndication)]
	[DisplayName("System Information Change Indication (BCCH-FACH)")]
	public static class SystemInformationChangeIndication
	{
		// <summary>
		/// Format the L3 message SystemInformationChangeIndication
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">Object for formatting the result</param>
		/// <param name="context">The decoder context</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication message,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(
					"NORRIRA.Decoder.Text.L3.WcdmaRrcBcchFachDownlinkMessage", 
					Assembly.GetExecutingAssembly());

				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(
					"bcch-ModificationInfo",
					IeBCCH_ModificationInfo.GetValueText(message.bcch_ModificationInfo));
				IeBCCH_ModificationInfo.FormatIE(
					message.bcch_ModificationInfo,
					formatData,
					context);
				formatData.EndIE();

				if (message.OptionallaterNonCriticalExtensions != null)
				{
					if (message.OptionallaterNonCriticalExtensions.OptionalsystemInformationChangeIndication_r3_add_ext != null)
					{
						formatData.BeginIE(
							"systemInformationChangeIndication-r3-add-ext",
							NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalsystemInformationChangeIndication_r3_add_ext));
						NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(
							message.OptionallaterNonCriticalExtensions.OptionalsystemInformationChangeIndication_r3_add_ext,
							formatData,
							context);
						formatData.EndIE();
					}
					if (message.OptionallaterNonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
					{
						formatData.BeginIE(
							"systemInformationChangeIndication-v860ext",
							IeSystemInformationChangeIndication_v860ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv860NonCriticalExtensions.systemInformationChangeIndication_v860ext));
						IeSystemInformationChangeIndication_v860ext_IEs.FormatIE(
							message.OptionallaterNonCriticalExtensions.Optionalv860NonCriticalExtensions.systemInformationChangeIndication_v860ext,
							formatData,
							context);
						formatData.EndIE();
					}
				}
				
			}
			
		}

		/// <summary>
		/// Format the L3 message SystemInformationChangeIndication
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
			NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication auxMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication;
			if (auxMessage != null)
			{
				FormatMessage(auxMessage, formatData, context);
				returnValue = true;
			}

			return returnValue;
		}
	}
}
