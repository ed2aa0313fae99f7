using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EDGE Handover History Info Message")]
	[MessageAttribute(MessageIdentity.Quavilor_EdgeHandoverHistoryInfoMessage)]
	public static class QuavilorEdgeHandoverHistoryInfoMessage
	{
		private static void FormatMessage(Messages.Quavilor.QuavilorEdgeHandoverHistoryInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if ((!message.TryDecodeMessage()) )
			{
				return;
			}
			System.Reflection.MethodInfo messageTextOverride = TextUtility.GetFormatMessageMethod("QuavilorEdgeHandoverHistoryInfoMessageOverride", System.Reflection.Assembly.GetExecutingAssembly());
			if (messageTextOverride != null)
			{
				messageTextOverride.Invoke(null, new object[]{message, formatData, context});
				return;
			}
		}
		
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
	        Messages.Quavilor.QuavilorEdgeHandoverHistoryInfoMessage castedMessage = message as Messages.Quavilor.QuavilorEdgeHandoverHistoryInfoMessage;
	        if (castedMessage != null)
	        {
			    FormatMessage(castedMessage, formatData, context);
			    success = true;
	        }
	        return success;
	    }
	}
}
