namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Reflection;
	using System.ComponentModel;
	using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Class representing the PagingType2 L3 message
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((int)NORRIRA.IdentityRepository.MessageIdentity.PagingType2)]
	[DisplayName("Paging Type 2 (DL-DCCH)")]
	public static class PagingType2
	{
		// <summary>
		/// Format the L3 message PagingType2
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">Object for formatting the result</param>
		/// <param name="context">The decoder context</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.L3.PagingType2 message,
			NORRIRA.Decoder.Framework.Text.FormatData formatData,
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(
					"NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", 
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

				String collect = string.Empty;
				collect = string.Format("{0}", PagingCauseTable.Lookup(message.pagingCause));formatData.AddField("pagingCause", collect);

				collect = string.Empty;
				collect = string.Format("{0}", CN_DomainIdentityTable.Lookup(message.cn_DomainIdentity));formatData.AddField("cn-DomainIdentity", collect);

				collect = string.Empty;
				collect = string.Format("{0}", PagingRecordTypeIDTable.Lookup(message.pagingRecordTypeID));formatData.AddField("pagingRecordTypeID", collect);
				if (message.OptionallaterNonCriticalExtensions != null)
				{
					if (message.OptionallaterNonCriticalExtensions.OptionalpagingType2_r3_add_ext != null)
					{
						formatData.BeginIE(
							"pagingType2-r3-add-ext",
							NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalpagingType2_r3_add_ext));
						NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(
							message.OptionallaterNonCriticalExtensions.OptionalpagingType2_r3_add_ext,
							formatData,
							context);
						formatData.EndIE();
					}
				}
				
				
			}
			
		}

		/// <summary>
		/// Format the L3 message PagingType2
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
			NORRIRA.Decoder.Messages.L3.PagingType2 auxMessage = message as NORRIRA.Decoder.Messages.L3.PagingType2;
			if (auxMessage != null)
			{
				FormatMessage(auxMessage, formatData, context);
				returnValue = true;
			}

			return returnValue;
		}
	}
}
