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
    [DisplayName("EDGE Basic Info Message")]
	[MessageAttribute(MessageIdentity.Quavilor_EdgeBasicInfoMessage)]
	public static class QuavilorEdgeBasicInfoMessage
	{
		private static void FormatMessage(Messages.Quavilor.QuavilorEdgeBasicInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if ((!message.TryDecodeMessage()) )
			{
				return;
			}
			System.Reflection.MethodInfo messageTextOverride = TextUtility.GetFormatMessageMethod("QuavilorEdgeBasicInfoMessageOverride", System.Reflection.Assembly.GetExecutingAssembly());
			if (messageTextOverride != null)
			{
				messageTextOverride.Invoke(null, new object[]{message, formatData, context});
				return;
			}
		}
		
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
	        Messages.Quavilor.QuavilorEdgeBasicInfoMessage castedMessage = message as Messages.Quavilor.QuavilorEdgeBasicInfoMessage;
	        if (castedMessage != null)
	        {
			    FormatMessage(castedMessage, formatData, context);
			    success = true;
	        }
	        return success;
	    }
	}
}
