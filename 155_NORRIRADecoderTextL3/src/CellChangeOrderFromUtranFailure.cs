namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Reflection;
	using System.ComponentModel;
    using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Class representing the CellChangeOrderFromUtranFailure L3 message
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((int)NORRIRA.IdentityRepository.MessageIdentity.CellChangeOrderFromUtranFailure)]
	[DisplayName("Cell Change Order From UTRAN Failure (UL-DCCH)")]
	public static class CellChangeOrderFromUtranFailure
	{
		// <summary>
		/// Format the L3 message CellChangeOrderFromUtranFailure
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">Object for formatting the result</param>
		/// <param name="context">The decoder context</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtranFailure message,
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

				String variantIndex = string.Empty;
				if (message._choice_2 == NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtranFailure.Variant.r3)
				{
					variantIndex = "r3";
				}else if (message._choice_2 == NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtranFailure.Variant.dummy)
				{
					variantIndex = "dummy";
				}else {
					variantIndex = "ERROR Unknown choice";
				}
				formatData.AddField("CellChangeOrderFromUTRANFailure", variantIndex);

				if (message.Optionalr3 != null)
				{
					formatData.BeginIE(
						"cellChangeOrderFromUTRANFailure-r3",
						IeCellChangeOrderFromUTRANFailure_r3_IEs.GetValueText(message.Optionalr3.cellChangeOrderFromUTRANFailure_r3));
					IeCellChangeOrderFromUTRANFailure_r3_IEs.FormatIE(
						message.Optionalr3.cellChangeOrderFromUTRANFailure_r3,
						formatData,
						context);
					formatData.EndIE();
					if (message.Optionalr3.OptionallaterNonCriticalExtensions != null)
					{
						if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalcellChangeOrderFromUTRANFailure_r3_add_ext != null)
						{
							formatData.BeginIE(
								"cellChangeOrderFromUTRANFailure-r3-add-ext",
								NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalcellChangeOrderFromUTRANFailure_r3_add_ext));
							NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(
								message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalcellChangeOrderFromUTRANFailure_r3_add_ext,
								formatData,
								context);
							formatData.EndIE();
						}
					}
				}

				if (message.Optionaldummyrrc_TransactionIdentifier != null) {
					formatData.BeginIE(
						"rrc-TransactionIdentifier",
						IeRRC_TransactionIdentifier.GetValueText(message.Optionaldummyrrc_TransactionIdentifier));
					IeRRC_TransactionIdentifier.FormatIE(
						message.Optionaldummyrrc_TransactionIdentifier,
						formatData,
						context);
					formatData.EndIE();
				}
				
			}
			
		}

		/// <summary>
		/// Format the L3 message CellChangeOrderFromUtranFailure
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
			NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtranFailure auxMessage = message as NORRIRA.Decoder.Messages.L3.CellChangeOrderFromUtranFailure;
			if (auxMessage != null)
			{
				FormatMessage(auxMessage, formatData, context);
				returnValue = true;
			}

			return returnValue;
		}
	}
}
