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
	[Message(MessageIdentity.QuavilorLl2RaSupervisionInfo)]
	[DisplayName("LTE L2 RA Supervision Info Message")]
	public static class QuavilorLl2RaSupervisionInfoMessage
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RaSupervisionInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod=TextUtility.GetFormatMessageMethod("QuavilorMessageDecoder/FormatMessage",Assembly.GetExecutingAssembly());if(null!=formatMethod){formatMethod.Invoke(null,new object[]{message,formatData,context});}

formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
				IeTimestamp.FormatIE(message.Timestamp, formatData, context);
				formatData.EndIE();
				formatData.AddField("Preamble Trans Max", message.PreambleTransMax);
				formatData.AddField("RA Response Window Size", message.RaResponseWindowSize);
				formatData.AddField("MAC Contention Resolution Timer", message.MacContentionResolutionTimer);
				
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RaSupervisionInfoMessage specific = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RaSupervisionInfoMessage;
			if(null != specific)
			{
				FormatMessage(specific, formatData, context);
				formatted = true;
			}			return formatted;
		}
	}
}
