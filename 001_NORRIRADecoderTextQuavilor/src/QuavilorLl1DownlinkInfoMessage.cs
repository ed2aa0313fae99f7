namespace NORRIRA.Decoder.Text.Quavilor
{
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
	[Message(MessageIdentity.QuavilorLl1DownlinkInfoMessage)]
	[DisplayName("LTE L1 Downlink Info Message")]
	public static class QuavilorLl1DownlinkInfoMessage
	{
		private static void FormatMessage(
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl1DownlinkInfoMessage message,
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
				formatData.AddField("PDSCH FER", string.Format("{0}%", message.PdschFer_x100 / 100.0));

				string rbNumber = string.Empty;
				if (message.ResourceBlockNumber == 0xFF)
				{
					rbNumber = "Unavailable";
				}
				else
				{
					rbNumber = string.Format("{0}", message.ResourceBlockNumber);
				}
				formatData.AddField("Resource Block Number", rbNumber);
				string mcsLevel0 = string.Empty;
				if (message.McsLevel0 == 0xFF)
				{
					mcsLevel0 = "Unavailable";
				}
				else
				{
					mcsLevel0 = string.Format("{0}", message.McsLevel0);
				}
				formatData.AddField("MCS Level 0", mcsLevel0);
				string mcsLevel1 = string.Empty;
				if (message.McsLevel1 == 0xFF)
				{
					mcsLevel1 = "Unavailable";
				}
				else
				{
					mcsLevel1 = string.Format("{0}", message.McsLevel1);
				}
				formatData.AddField("MCS Level 1", mcsLevel1);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool supported = false;
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl1DownlinkInfoMessage typedMessage =
				message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl1DownlinkInfoMessage;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				supported = true;
			}
			return supported;
		}
	}
}
