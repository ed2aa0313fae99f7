namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_TupMeasurementReportFormat3
    {
    	public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupMeasurementReportFormat3 ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		string TABLE_ROW = string.Empty;
    		if ((ie.SIR & 0x8000) != 0)
    		{
    			TABLE_ROW = string.Format("{0}.{1} dB", (((ie.SIR >> 6) & 0x1ff) - 512), (((0x40 - (ie.SIR & 0x3f))) * 100 / 0x40));
    		}
    		else
    		{
    			TABLE_ROW = string.Format("{0}.{1} dB", ((ie.SIR >> 6) & 0x1ff), (((ie.SIR & 0x3f) * 100) / 0x40));
    		}
    		formatData.AddField("SIR", TABLE_ROW);

    		string LIST_SEPARATOR = string.Empty;
    		if ((ie.SIRTarget & 0x8000) == 0)
    		{
    			LIST_SEPARATOR = string.Format("{0}.{1} dB", ((ie.SIRTarget >> 6) & 0x1ff), (((ie.SIRTarget & 0x3f) * 100) / 0x40));
    		}
    		else
    		{
    			LIST_SEPARATOR = string.Format("{0}.{1} dB", (((ie.SIRTarget >> 6) & 0x1ff) - 512), (((0x40 - (ie.SIRTarget & 0x3f))) * 100 / 0x40));
    		}
    		formatData.AddField("SIRTarget", LIST_SEPARATOR);

    	}

    	public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupMeasurementReportFormat3 ie)
    	{
    		string LIST_SEPARATOR = string.Empty;
    		return LIST_SEPARATOR;
    	}

    	public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupMeasurementReportFormat3 ie)
    	{
    		return "RLCTupMeasurementReportFormat3";
    	}
    }
}
