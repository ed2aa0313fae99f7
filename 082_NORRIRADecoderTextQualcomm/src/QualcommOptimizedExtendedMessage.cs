namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Decoder for Optimized Extended Message.
	/// </summary>
	[Message(IdentityRepository.MessageIdentity.QualcommOptimizedExtendedMessage)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Optimized Extended Message")]
	public static class QualcommOptimizedExtendedMessage
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommOptimizedExtendedMessage message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo messageProcessor = TextUtility.GetFormatMessageMethod("ProcessQualcommOptimizedExtendedMessage", Assembly.GetExecutingAssembly());

				if(messageProcessor != null)
				{
					object[] processorParameters = new object[] {message, formatData, context};
					messageProcessor.Invoke(null, processorParameters);
				}

				formatData.AddField("TS_TYPE", message.TS_TYPE);
				formatData.AddField("NUM_ARG", message.NUM_ARG);
				formatData.AddField("DROP_CNT", message.DROP_CNT);
				formatData.AddField("MSG_TIME", message.MSG_TIME);
				formatData.AddField("LINE_NUMBER", message.LINE_NUMBER);
				formatData.AddField("SS_ID", message.SS_ID);
				formatData.AddField("SS_MASK", message.SS_MASK);
				formatData.AddField("HASH", message.HASH);
				string indexSuffix = string.Empty;
				if(message.ARGS != null)
				{
					formatData.BeginArray("ARGS", string.Empty);

					foreach(System.Int32 element in message.ARGS)
					{
						indexSuffix = string.Format("{0}", element);
						formatData.BeginArrayItem(indexSuffix);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		/// <summary>
		/// Called by a table to invoke decoding of an unknown message for the structure.
		/// </summary>
		/// <param name="message">The unknown message to decode.</param>
		/// <param name="formatData">The receptacle for the message info.</param>
		/// <param name="context">Context information shared across a top level table.</param>
		/// <returns>True if the message was decoded, false if not.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool decoded = false;

			switch(message)
			{
			case Messages.Qualcomm.QualcommOptimizedExtendedMessage myMessage:

				FormatMessage(myMessage, formatData, context);
				decoded = true;
				break;
			}
			return decoded;
		}
	}
}
