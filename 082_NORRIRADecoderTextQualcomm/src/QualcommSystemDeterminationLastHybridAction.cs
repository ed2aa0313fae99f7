namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.IdentityRepository;
	using Tasks = System.Threading.Tasks;

	// <summary>
	// Supports the formatting of messages (and their IEs) of the type 'Qualcomm_SystemDeterminationLastHybridAction'.
	// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)27091)]
	[DisplayName("System Determination Last Hybrid Action")]
	public static class QualcommSystemDeterminationLastHybridAction
	{
		// <summary>
		// Formats the message showing the message fields and the content for any IE of the message instance.
		// </summary>
		// <param name="message">
		// Reference to the decoding object that contains the raw log data of the message as well as
		// informations about the underlying decoding of all fields of the message instance.
		// </param>
		// <param name="formatData">
		// Reference to the formatting object used to store the formatted message fields and IE contents
		// being accessible within the representation of the message instance.
		// </param>
		// <param name="context">
		// Reference to the text decoder context class instance containing the decoding head data as well
		// as common objects like for instance the logger used for the current message instance decoding.
		// </param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommSystemDeterminationLastHybridAction message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo customMethod = TextUtility.GetFormatMessageMethod("GenericMessage", Assembly.GetExecutingAssembly());
				if (customMethod != null)
				{
					customMethod.Invoke(null, new object[] { message, formatData, context });
				}
				IeQ_SystemDeterminationLastMainAction_Contents.FormatIE(message.contents, formatData, context);
			}
		}

		// <summary>
		// Formats the message showing the message fields and the content for any IE of the message instance.
		// </summary>
		// <param name="message">
		// Reference to the decoding object that contains the raw log data of the message as well as
		// informations about the underlying decoding of all fields of the message instance.
		// </param>
		// <param name="formatData">
		// Reference to the formatting object used to store the formatted message fields and IE contents
		// being accessible within the representation of the message instance.
		// </param>
		// <param name="context">
		// Reference to the text decoder context class instance containing the decoding head data as well
		// as common objects like for instance the logger used for the current message instance decoding.
		// </param>
		// <returns>
		// Flag indicating the status of the message formatting.
		// </returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;
			NORRIRA.Decoder.Messages.Qualcomm.QualcommSystemDeterminationLastHybridAction qualcommSystemDeterminationLastHybridAction = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommSystemDeterminationLastHybridAction;
			if (qualcommSystemDeterminationLastHybridAction != null)
			{
				QualcommSystemDeterminationLastHybridAction.FormatMessage(qualcommSystemDeterminationLastHybridAction, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}
	}
}
