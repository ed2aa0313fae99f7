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
    [DisplayName("DM Change Update Period Response")]
	[MessageAttribute(MessageIdentity.Quavilor_DmChangeUpdatePeriodResponse)]
	public static class QuavilorDmChangeUpdatePeriodResponse
	{
		private static void FormatMessage(Messages.Quavilor.QuavilorDmChangeUpdatePeriodResponse message, FormatData formatData, TextDecoderContext context)
		{
			if ((!message.TryDecodeMessage()) )
			{
				return;
			}
			System.Reflection.MethodInfo messageTextOverride = TextUtility.GetFormatMessageMethod("QuavilorDmChangeUpdatePeriodResponseOverride", System.Reflection.Assembly.GetExecutingAssembly());
			if (messageTextOverride != null)
			{
				messageTextOverride.Invoke(null, new object[]{message, formatData, context});
			}
			formatData.BeginIE(IeTimestamp.GetName(message.timestamp), IeTimestamp.GetValueText(message.timestamp));
			IeTimestamp.FormatIE(message.timestamp, formatData, context);
			formatData.EndIE();
			string formatStr = string.Empty;
			formatStr = string.Format("{0}", message.updatePeriod);
			formatData.AddField("Update Period", formatStr);
		}
		
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
	        Messages.Quavilor.QuavilorDmChangeUpdatePeriodResponse castedMessage = message as Messages.Quavilor.QuavilorDmChangeUpdatePeriodResponse;
	        if (castedMessage != null)
	        {
			    FormatMessage(castedMessage, formatData, context);
			    success = true;
	        }
	        return success;
	    }
	}
}
