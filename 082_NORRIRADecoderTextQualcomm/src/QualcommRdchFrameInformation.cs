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
	/// Decoder for RDCH Frame Information.
	/// </summary>
	[Message(IdentityRepository.MessageIdentity.QualcommRdchFrameInformation)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("RDCH Frame Information")]
	public static class QualcommRdchFrameInformation
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommRdchFrameInformation message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo messageProcessor = TextUtility.GetFormatMessageMethod("ProcessQualcommRdchFrameInformation", Assembly.GetExecutingAssembly());

				if(messageProcessor != null)
				{
					object[] processorParameters = new object[] {message, formatData, context};
					messageProcessor.Invoke(null, processorParameters);
				}

				formatData.AddField("Frame Offset", message.FrameOffset);
				formatData.AddField("Num Sub Records", message.NumSubRecords);
				string indexSuffix = string.Empty;
				if(message.RdchSubRecords != null)
				{
					formatData.BeginArray("RDCH_SUB_RECORDS", string.Empty);

					foreach(Messages.Qualcomm.IeQualcommRdchFrame_SubRecord element in message.RdchSubRecords)
					{
						formatData.BeginArrayItem(indexSuffix);
						IeQualcommRdchFrame_SubRecord.FormatIE(element, formatData, context);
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
			case Messages.Qualcomm.QualcommRdchFrameInformation myMessage:

				FormatMessage(myMessage, formatData, context);
				decoded = true;
				break;
			}
			return decoded;
		}
	}
}
