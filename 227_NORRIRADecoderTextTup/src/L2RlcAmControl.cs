using System;
namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.L2RlcAmControl)]
    [System.ComponentModel.DisplayName("RLC AM Control")]
    public static class L2RlcAmControl
    {
    	private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.L2RlcAmControl message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		if (message.TryDecodeMessage())
    		{
    			System.Reflection.MethodInfo formatMessageOverride = Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Decoder.Framework.Text.FormatMessageMethodConvention.ByConvention, System.Reflection.Assembly.GetExecutingAssembly());
    			if (formatMessageOverride != null)
    			{
    				formatMessageOverride.Invoke(null, new object[]{ message, formatData, context});
    			}

    			IeL2_RlcAmControl_Contents.FormatIE(message.rlcAmControl_Contents, formatData, context);
    		}

    	}
    	public static Boolean FormatMessage(NORRIRA.DataModel.Message message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		Boolean formatted = false;
    		if (message is NORRIRA.Decoder.Messages.Tup.L2RlcAmControl)
    		{
    			NORRIRA.Decoder.Messages.Tup.L2RlcAmControl messageItem = (NORRIRA.Decoder.Messages.Tup.L2RlcAmControl)message;
    			formatted = true;
    			FormatMessage(messageItem, formatData, context);
    		}

    		return formatted;
    	}
    }
}
