namespace NORRIRA.Decoder.Text.Nokia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.Contracts;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.Nokia.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3;
	using NORRIRA.IdentityRepository;

	/// <summary>NokiaGsmLlcDataCounters</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NokiaGsmLlcDataCounters)]
	[DisplayName("GSM LLC Data Counters")]
	public static class NokiaGsmLlcDataCounters
	{
		private static void FormatMessage(Messages.Nokia.NokiaGsmLlcDataCounters message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage_MessageHeader", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Sapi-3 Bytes Received", message.Sapi3BytesReceived);
				formatData.AddField("Sapi-3 Bytes Sent", message.Sapi3BytesSent);
				formatData.AddField("Sapi-3 Bytes Resent", message.Sapi3BytesResent);
				formatData.AddField("Sapi-3 Bytes Duplicated", message.Sapi3BytesDuplicated);
				formatData.AddField("Sapi-5 Bytes Received", message.Sapi5BytesReceived);
				formatData.AddField("Sapi-5 Bytes Sent", message.Sapi5BytesSent);
				formatData.AddField("Sapi-5 Bytes Resent", message.Sapi5BytesResent);
				formatData.AddField("Sapi-5 Bytes Duplicated", message.Sapi5BytesDuplicated);
				formatData.AddField("Sapi-9 Bytes Received", message.Sapi9BytesReceived);
				formatData.AddField("Sapi-9 Bytes Sent", message.Sapi9BytesSent);
				formatData.AddField("Sapi-9 Bytes Resent", message.Sapi9BytesResent);
				formatData.AddField("Sapi-9 Bytes Duplicated", message.Sapi9BytesDuplicated);
				formatData.AddField("Sapi-11 Bytes Received", message.Sapi11BytesReceived);
				formatData.AddField("Sapi-11 Bytes Sent", message.Sapi11BytesSent);
				formatData.AddField("Sapi-11 Bytes Resent", message.Sapi11BytesResent);
				formatData.AddField("Sapi-11 Bytes Duplicated", message.Sapi11BytesDuplicated);
			}
		}
		
		/// <summary>FormatMessage</summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			Messages.Nokia.NokiaGsmLlcDataCounters concreteMessage = message as Messages.Nokia.NokiaGsmLlcDataCounters;
			if(concreteMessage != null)
			{
				FormatMessage(concreteMessage, formatData, context);
				handled = true;
			}
			
			return handled;
		}
	}
}
