namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.IdentityRepository;
	using Tasks = System.Threading.Tasks;

	// <summary>
	// Supports the formatting of messages (and their IEs) of the type 'Qualcomm_ForwardLinkFrameTypes'.
	// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)26921)]
	[DisplayName("Forward Link Frame Types")]
	public static class QualcommForwardLinkFrameTypes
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
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommForwardLinkFrameTypes message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo customMethod = TextUtility.GetFormatMessageMethod("GenericMessage", Assembly.GetExecutingAssembly());
				if (customMethod != null)
				{
					customMethod.Invoke(null, new object[] { message, formatData, context });
				}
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
			NORRIRA.Decoder.Messages.Qualcomm.QualcommForwardLinkFrameTypes qualcommForwardLinkFrameTypes = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommForwardLinkFrameTypes;
			if (qualcommForwardLinkFrameTypes != null)
			{
				QualcommForwardLinkFrameTypes.FormatMessage(qualcommForwardLinkFrameTypes, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}
	}
}
