using System;
namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.TupWcdmaCellReport)]
    [System.ComponentModel.DisplayName("Cell Report")]
    public static class CellReport
    {
    	private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CellReport message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		if (message.TryDecodeMessage())
    		{
    			System.Reflection.MethodInfo formatMessageOverride = Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Decoder.Framework.Text.FormatMessageMethodConvention.ByConvention, System.Reflection.Assembly.GetExecutingAssembly());
    			if (formatMessageOverride != null)
    			{
    				formatMessageOverride.Invoke(null, new object[]{ message, formatData, context});
    			}

    			string LIST_SEPARATOR = string.Empty;
    			if (message.CellMeasurements != null)
    			{
    				formatData.BeginArray("CellMeasurements", string.Empty);
    				foreach(NORRIRA.Decoder.Messages.Tup.CellReport.CellMeasurementsElement CellMeasurementsElement in message.CellMeasurements)
    				{
    					formatData.BeginArrayItem(LIST_SEPARATOR);
    					if (CellMeasurementsElement.OptionalFORMAT_1 != null)
    					{
    						IeRLC_TupCellReportFormat1.FormatIE(CellMeasurementsElement.OptionalFORMAT_1.TupCellReportFormat1, formatData, context);
    					}

    					formatData.EndArrayItem();
    				}

    				formatData.EndArray();
    			}

    		}

    	}
    	public static Boolean FormatMessage(NORRIRA.DataModel.Message message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		Boolean formatted = false;
    		if (message is NORRIRA.Decoder.Messages.Tup.CellReport)
    		{
    			NORRIRA.Decoder.Messages.Tup.CellReport messageItem = (NORRIRA.Decoder.Messages.Tup.CellReport)message;
    			FormatMessage(messageItem, formatData, context);
    			formatted=true;
    		}

    		return formatted;
    	}
    }
}
