using System;
namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.LogicalChannelReportRlcAmSdu)]
    [System.ComponentModel.DisplayName("Logical Channel Report RLC - AM SDU")]
    public static class LogicalChannelReportRlcAmSdu
    {
    	private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.LogicalChannelReportRlcAmSdu message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		if (message.TryDecodeMessage())
    		{
    			System.Reflection.MethodInfo formatMessageOverride = Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Decoder.Framework.Text.FormatMessageMethodConvention.ByConvention, System.Reflection.Assembly.GetExecutingAssembly());
    			if (formatMessageOverride != null)
    			{
    				formatMessageOverride.Invoke(null, new object[]{ message, formatData, context});
    			}

    			IeLogicalChannelReportContents.FormatIE(message.contents, formatData, context);
    		}

    	}
    	public static Boolean FormatMessage(NORRIRA.DataModel.Message message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		Boolean formatted = false;
    		if (message is NORRIRA.Decoder.Messages.Tup.LogicalChannelReportRlcAmSdu)
    		{
    			NORRIRA.Decoder.Messages.Tup.LogicalChannelReportRlcAmSdu messageItem = (NORRIRA.Decoder.Messages.Tup.LogicalChannelReportRlcAmSdu)message;
    			FormatMessage(messageItem, formatData, context);
    			formatted = true;
    		}

    		return formatted;
    	}
    }
}
