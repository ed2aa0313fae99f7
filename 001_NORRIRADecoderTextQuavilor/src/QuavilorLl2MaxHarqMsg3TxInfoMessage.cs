using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using System.Reflection;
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
	[Message(MessageIdentity.QuavilorLl2MaxHarqMsg3Tx)]
	[DisplayName("LTE L2 Max HARQ Msg3 Tx Info Message")]
	public static class QuavilorLl2MaxHarqMsg3TxInfoMessage
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2MaxHarqMsg3TxInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				
						MethodInfo formatMethod=TextUtility.GetFormatMessageMethod("QuavilorMessageDecoder/FormatMessage"as string,Assembly.GetExecutingAssembly());
						if(null!=formatMethod){formatMethod.Invoke(null,new object[]{message,formatData,context});}

formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
						IeTimestamp.FormatIE(message.Timestamp, formatData, context);
						formatData.EndIE();
						formatData.AddField("MaxHarqMsg3Tx", message.MaxHarqMsg3Tx);
						
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2MaxHarqMsg3TxInfoMessage specific = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2MaxHarqMsg3TxInfoMessage;
			if(null != specific)
			{
				FormatMessage(specific, formatData, context);
				formatted = true;
			}			return formatted;
		}
	}
}
