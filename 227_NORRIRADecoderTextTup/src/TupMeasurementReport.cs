using System;
namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.TupMeasurementReport)]
    [System.ComponentModel.DisplayName("Measurement Report")]
    public static class TupMeasurementReport
    {
    	private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupMeasurementReport message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		if (message.TryDecodeMessage())
    		{
    			System.Reflection.MethodInfo formatMessageOverride = Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Decoder.Framework.Text.FormatMessageMethodConvention.ByConvention, System.Reflection.Assembly.GetExecutingAssembly());
    			if (formatMessageOverride != null)
    			{
    				formatMessageOverride.Invoke(null, new object[]{ message, formatData, context});
    			}

    			string LIST_SEPARATOR = string.Empty;
    			if (message.Measurements != null)
    			{
    				formatData.BeginArray("Measurements", string.Empty);
    				foreach(NORRIRA.Decoder.Messages.Tup.TupMeasurementReport.MeasurementsElement MeasurementsElement in message.Measurements)
    				{
    					formatData.BeginArrayItem(LIST_SEPARATOR);
    					if (MeasurementsElement.OptionalFORMAT_1 != null)
    					{
    						IeRLC_TupMeasurementReportFormat1.FormatIE(MeasurementsElement.OptionalFORMAT_1.TupMeasurementReportFormat1, formatData, context);
    					}

    					if (MeasurementsElement.OptionalFORMAT_2 != null)
    					{
    						IeRLC_TupMeasurementReportFormat2.FormatIE(MeasurementsElement.OptionalFORMAT_2.TupMeasurementReportFormat2, formatData, context);
    					}

    					if (MeasurementsElement.OptionalFORMAT_3 != null)
    					{
    						IeRLC_TupMeasurementReportFormat3.FormatIE(MeasurementsElement.OptionalFORMAT_3.TupMeasurementReportFormat3, formatData, context);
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
    		if (message is NORRIRA.Decoder.Messages.Tup.TupMeasurementReport)
    		{
    			NORRIRA.Decoder.Messages.Tup.TupMeasurementReport messageItem = (NORRIRA.Decoder.Messages.Tup.TupMeasurementReport)message;
    			FormatMessage(messageItem, formatData, context);
    			formatted = true;
    		}

    		return formatted;
    	}
    }
}
