using NORRIRA.Decoder.Framework.Text;
using System.Reflection;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Text.Quavilor.Tables;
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
	[Message(MessageIdentity.QuavilorLnasStateVariablesInfo)]
	[DisplayName("LTE NAS State Variables Info Message")]
	public static class QuavilorLnasStateVariablesInfoMessage
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLnasStateVariablesInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod=TextUtility.GetFormatMessageMethod("QuavilorMessageDecoder/FormatMessage",Assembly.GetExecutingAssembly());if(null!=formatMethod){formatMethod.Invoke(null,new object[]{message,formatData,context});}

formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
				IeTimestamp.FormatIE(message.Timestamp, formatData, context);
				formatData.EndIE();
				string emmFunctionalState = string.Empty;
emmFunctionalState = string.Format("{0}",EmmFunctionalStateTable.Lookup(message.EmmFunctionalState));
				formatData.AddField("EMM Functional State", emmFunctionalState);
				string emmState = string.Empty;
emmState = string.Format("{0}",EmmStateTable.Lookup(message.EmmState));
				formatData.AddField("EMM State", emmState);
				
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLnasStateVariablesInfoMessage specific = message as global::NORRIRA.Decoder.Messages.Quavilor.QuavilorLnasStateVariablesInfoMessage;
			if(null != specific)
			{
				FormatMessage(specific, formatData, context);
				formatted = true;
			}			return formatted;
		}
	}
}
