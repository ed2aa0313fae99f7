using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
namespace NORRIRA.Decoder.Text.Quavilor 
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	// NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Text.Internal;
	using NORRIRA.IdentityRepository;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QuavilorLl1RfInfo)]
	[DisplayName("LTE L1 RF Info Message")]
	public static class QuavilorLl1RfInfoMessage
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl1RfInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod=TextUtility.GetFormatMessageMethod("QuavilorMessageDecoder/FormatMessage",Assembly.GetExecutingAssembly());if(null!=formatMethod){formatMethod.Invoke(null,new object[]{message,formatData,context});}

formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
				IeTimestamp.FormatIE(message.Timestamp, formatData, context);
				formatData.EndIE();
				formatData.AddField("Rssi(Ante. 1)", string.Format("{0}", message.RssiAntenna1_xMinus100 / -100.0));
				formatData.AddField("Rssi(Ante. 2)", string.Format("{0}", message.RssiAntenna2_xMinus100 / -100.0));
				formatData.AddField("Tx Power", string.Format("{0}", message.TxPower));
				
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl1RfInfoMessage specific = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl1RfInfoMessage;
			if(null != specific)
			{
				FormatMessage(specific, formatData, context);
				formatted = true;
			}			return formatted;
		}
	}
}
