using System;
namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.RrcStateReport)]
    [System.ComponentModel.DisplayName("RRC State Report")]
    public static class RrcStateReport
    {
    	private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.RrcStateReport message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		if (message.TryDecodeMessage())
    		{
    			System.Reflection.MethodInfo formatMessageOverride = Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Decoder.Framework.Text.FormatMessageMethodConvention.ByConvention, System.Reflection.Assembly.GetExecutingAssembly());
    			if (formatMessageOverride != null)
    			{
    				formatMessageOverride.Invoke(null, new object[]{ message, formatData, context});
    			}

    			formatData.AddField("NewState", string.Format("{0} - {1}", message.NewState, Tables.RRCStatesTable.Lookup(message.NewState)));
    		}

    	}
    	public static Boolean FormatMessage(NORRIRA.DataModel.Message message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		Boolean formatted = false;
    		if (message is NORRIRA.Decoder.Messages.Tup.RrcStateReport)
    		{
    			NORRIRA.Decoder.Messages.Tup.RrcStateReport messageItem = (NORRIRA.Decoder.Messages.Tup.RrcStateReport)message;
    			FormatMessage(messageItem, formatData, context);
    			formatted=true;
    		}

    		return formatted;
    	}
    }
}
