using System;
namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.AdditionalEventInfo)]
    [System.ComponentModel.DisplayName("Additional Event Information (WCDMA)")]
    public static class AdditionalEventInfo
    {
    	private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.AdditionalEventInfo message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		if (message.TryDecodeMessage())
    		{
    			System.Reflection.MethodInfo formatMessageOverride = Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Decoder.Framework.Text.FormatMessageMethodConvention.ByConvention, System.Reflection.Assembly.GetExecutingAssembly());
    			if (formatMessageOverride != null)
    			{
    				formatMessageOverride.Invoke(null, new object[]{ message, formatData, context});
    			}

    			formatData.AddField("AddEventInfo", string.Format("{0} - {1}", message.AddEventInfo, Tables.AdditionalEventInfoTableTable.Lookup(message.AddEventInfo)));
    		}

    	}
    	public static Boolean FormatMessage(NORRIRA.DataModel.Message message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		Boolean formatted = false;
    		if (message is NORRIRA.Decoder.Messages.Tup.AdditionalEventInfo)
    		{
    			NORRIRA.Decoder.Messages.Tup.AdditionalEventInfo messageItem = (NORRIRA.Decoder.Messages.Tup.AdditionalEventInfo)message;
    			formatted = true;
    			FormatMessage(messageItem, formatData, context);
    		}

    		return formatted;
    	}
    }
}
