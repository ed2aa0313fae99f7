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
	[Message(MessageIdentity.QuavilorLdataCallDropInfo)]
	[DisplayName("Ldata Call Drop Info Message")]
	public static class QuavilorLdataCallDropInfoMessage
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLdataCallDropInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod=TextUtility.GetFormatMessageMethod("QuavilorMessageDecoder/FormatMessage",Assembly.GetExecutingAssembly());if(null!=formatMethod){formatMethod.Invoke(null,new object[]{message,formatData,context});}

formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
				IeTimestamp.FormatIE(message.Timestamp, formatData, context);
				formatData.EndIE();
				formatData.AddField("Release Count", message.ReleaseCount);
				formatData.AddField("Abnormal Release Count", message.AbnormalReleaseCount);
				formatData.AddField("Call Drop Count", message.CallDropCount);
				
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLdataCallDropInfoMessage specific = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLdataCallDropInfoMessage;
			if(null != specific)
			{
				FormatMessage(specific, formatData, context);
				formatted = true;
			}			return formatted;
		}
	}
}
