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
    [DisplayName("DM Stop Request")]
	[MessageAttribute(MessageIdentity.Quavilor_DmStopRequest)]
	public static class QuavilorDmStopRequest
	{
		private static void FormatMessage(Messages.Quavilor.QuavilorDmStopRequest message, FormatData formatData, TextDecoderContext context)
		{
			if ((!message.TryDecodeMessage()) )
			{
				return;
			}
			System.Reflection.MethodInfo messageTextOverride = TextUtility.GetFormatMessageMethod("QuavilorDmStopRequestOverride", System.Reflection.Assembly.GetExecutingAssembly());
			if (messageTextOverride != null)
			{
				messageTextOverride.Invoke(null, new object[]{message, formatData, context});
				return;
			}
		}
		
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
	        Messages.Quavilor.QuavilorDmStopRequest castedMessage = message as Messages.Quavilor.QuavilorDmStopRequest;
	        if (castedMessage != null)
	        {
			    FormatMessage(castedMessage, formatData, context);
			    success = true;
	        }
	        return success;
	    }
	}
}
