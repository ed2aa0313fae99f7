namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Reflection;
	using System.ComponentModel;
    using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Class representing the MeasurementControlFailure L3 message
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((int)NORRIRA.IdentityRepository.MessageIdentity.MeasurementControlFailure)]
	[DisplayName("Measurement Control Failure (UL-DCCH)")]
	public static class MeasurementControlFailure
	{
		// <summary>
		/// Format the L3 message MeasurementControlFailure
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">Object for formatting the result</param>
		/// <param name="context">The decoder context</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.L3.MeasurementControlFailure message,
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

				formatData.BeginIE(
					"failureCause",
					IeFailureCauseWithProtErr.GetValueText(message.failureCause));
				IeFailureCauseWithProtErr.FormatIE(
					message.failureCause,
					formatData,
					context);
				formatData.EndIE();

				if (message.OptionallaterNonCriticalExtensions != null)
				{
					if (message.OptionallaterNonCriticalExtensions.OptionalmeasurementControlFailure_r3_add_ext != null)
					{
						formatData.BeginIE(
							"measurementControlFailure-r3-add-ext",
							NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalmeasurementControlFailure_r3_add_ext));
						NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(
							message.OptionallaterNonCriticalExtensions.OptionalmeasurementControlFailure_r3_add_ext,
							formatData,
							context);
						formatData.EndIE();
					}
					if (message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
					{
						formatData.BeginIE(
							"measurementControlFailure-v590ext",
							IeMeasurementControlFailure_v590ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.measurementControlFailure_v590ext));
						IeMeasurementControlFailure_v590ext_IEs.FormatIE(
							message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.measurementControlFailure_v590ext,
							formatData,
							context);
						formatData.EndIE();
					}
				}
				
			}
			
		}

		/// <summary>
		/// Format the L3 message MeasurementControlFailure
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
			NORRIRA.Decoder.Messages.L3.MeasurementControlFailure auxMessage = message as NORRIRA.Decoder.Messages.L3.MeasurementControlFailure;
			if (auxMessage != null)
			{
				FormatMessage(auxMessage, formatData, context);
				returnValue = true;
			}

			return returnValue;
		}
	}
}
