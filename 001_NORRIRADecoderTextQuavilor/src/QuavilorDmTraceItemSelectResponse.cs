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
    [DisplayName("DM Trace Item Select Response")]
	[MessageAttribute(MessageIdentity.Quavilor_DmTraceItemSelectResponse)]
	public static class QuavilorDmTraceItemSelectResponse
	{
		private static void FormatMessage(Messages.Quavilor.QuavilorDmTraceItemSelectResponse message, FormatData formatData, TextDecoderContext context)
		{
			if ((!message.TryDecodeMessage()) )
			{
				return;
			}
			System.Reflection.MethodInfo messageTextOverride = TextUtility.GetFormatMessageMethod("QuavilorDmTraceItemSelectResponseOverride", System.Reflection.Assembly.GetExecutingAssembly());
			if (messageTextOverride != null)
			{
				messageTextOverride.Invoke(null, new object[]{message, formatData, context});
			}
			formatData.BeginIE(IeTimestamp.GetName(message.timestamp), IeTimestamp.GetValueText(message.timestamp));
			IeTimestamp.FormatIE(message.timestamp, formatData, context);
			formatData.EndIE();
			formatData.AddField("nOption", message.NumItem);
			if ((message.OptionalItems != null) )
			{
				string valueStr = string.Empty;
				if (message.OptionalItems.TraceItems != null)
				{
					formatData.BeginArray("TraceItem", string.Empty);
					foreach (TraceItemId traceItem in message.OptionalItems.TraceItems)
					{
						valueStr = string.Format("{0}", traceItem);
	                    formatData.BeginArrayItem(valueStr);
	                    formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
	        Messages.Quavilor.QuavilorDmTraceItemSelectResponse castedMessage = message as Messages.Quavilor.QuavilorDmTraceItemSelectResponse;
	        if (castedMessage != null)
	        {
			    FormatMessage(castedMessage, formatData, context);
			    success = true;
	        }
	        return success;
	    }
	}
}
