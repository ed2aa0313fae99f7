namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	// NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.IdentityRepository;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QuavilorLl2TimeAlignmentTimerInfoMessage)]
	[DisplayName("LTE L2 Time Alignment Timer Info Message")]
	public static class QuavilorLl2TimeAlignmentTimerInfoMessage
	{
		private static void FormatMessage(
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2TimeAlignmentTimerInfoMessage message,
			global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
			global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo method =
					TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Streaming.StreamingMessages", System.Reflection.Assembly.GetExecutingAssembly());
				if (method != (System.Reflection.MethodInfo)null)
				{
					method.Invoke(null, new object[] { message, formatData, context } );
				}
				formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
				IeTimestamp.FormatIE(message.Timestamp, formatData, context);
				formatData.EndIE();
				formatData.AddField("TAT (ms)", message.TimeAlignmentTimer);
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool supported = false;
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2TimeAlignmentTimerInfoMessage typedMessage =
				message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2TimeAlignmentTimerInfoMessage;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				supported = true;
			}
			return supported;
		}
	}
}
