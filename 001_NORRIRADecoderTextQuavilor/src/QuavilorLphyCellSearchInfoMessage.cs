namespace NORRIRA.Decoder.Text.Quavilor
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	// NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.IdentityRepository;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QuavilorLphyCellSearchInfoMessage)]
	[DisplayName("LTE PHY Cell Search Info Message")]
	public static class QuavilorLphyCellSearchInfoMessage
	{
		private static void FormatMessage(
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLphyCellSearchInfoMessage message,
			global::NORRIRA.Decoder.Framework.Text.FormatData formatData,
			global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method =
					TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Streaming.StreamingMessages", System.Reflection.Assembly.GetExecutingAssembly());
				if (method != (MethodInfo)null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
				IeTimestamp.FormatIE(message.Timestamp, formatData, context);
				formatData.EndIE();
				formatData.AddField("Cell ID", message.CellId);
				string cpType = string.Empty;
				cpType = string.Format("{0}", message.CpType);
				formatData.AddField("CP Type", cpType);
				formatData.BeginIE("Receiver 0", IeAntenna.GetValueText(message.Rx0));
				IeAntenna.FormatIE(message.Rx0, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("Receiver 1", IeAntenna.GetValueText(message.Rx1));
				IeAntenna.FormatIE(message.Rx1, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("Receiver 2", IeAntenna.GetValueText(message.Rx2));
				IeAntenna.FormatIE(message.Rx2, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("Receiver 3", IeAntenna.GetValueText(message.Rx3));
				IeAntenna.FormatIE(message.Rx3, formatData, context);
				formatData.EndIE();
			}
		}

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
			bool supported = false;
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLphyCellSearchInfoMessage typedMessage =
				message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLphyCellSearchInfoMessage;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				supported = true;
			}
			return supported;
		}
	}	
}
