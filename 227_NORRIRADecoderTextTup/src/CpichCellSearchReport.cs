using System;
namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.CpichCellSearchReport)]
    [System.ComponentModel.DisplayName("CPICH Cell Search Report")]
    public static class CpichCellSearchReport
    {
    	private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CpichCellSearchReport message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		if (message.TryDecodeMessage())
    		{
    			System.Reflection.MethodInfo formatMessageOverride = Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Decoder.Framework.Text.FormatMessageMethodConvention.ByConvention, System.Reflection.Assembly.GetExecutingAssembly());
    			if (formatMessageOverride != null)
    			{
    				formatMessageOverride.Invoke(null, new object[]{ message, formatData, context});
    			}

    			formatData.AddField("IEI", string.Format("{0} - {1}", message.IEI, Tables.CpichCellSearchReportTypeTableTable.Lookup(message.IEI)));
    			formatData.AddField("UARFCN", message.UARFCN);
    			if (message.OptionalSC != null)
    			{
    				formatData.AddField("SC", message.OptionalSC.sc);
    			}

    			if (message.OptionalLEVEL != null)
    			{
    				formatData.BeginIE("CPICH_RSCP", IeTupWcdmaSignalStrength.GetValueText(message.OptionalLEVEL.CpichRscp));
    				IeTupWcdmaSignalStrength.FormatIE(message.OptionalLEVEL.CpichRscp, formatData, context);
    				formatData.EndIE();
    				formatData.BeginIE("CPICH_Ec_No", IeTupWcdmaSignalLevelDiff.GetValueText(message.OptionalLEVEL.CpichEcNo));
    				IeTupWcdmaSignalLevelDiff.FormatIE(message.OptionalLEVEL.CpichEcNo, formatData, context);
    				formatData.EndIE();
    			}

    			if (message.OptionalFAILED != null)
    			{
    				formatData.BeginIE("OptionalFAILED", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalFAILED.cellSearchFailed));
    				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalFAILED.cellSearchFailed, formatData, context);
    				formatData.EndIE();
    			}

    			if (message.OptionalLOST != null)
    			{
    				formatData.BeginIE("OptionalLOST", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalLOST.cellLost));
    				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalLOST.cellLost, formatData, context);
    				formatData.EndIE();
    			}

    			if (message.OptionalOK != null)
    			{
    				formatData.BeginIE("OptionalOK", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalOK.cellSearchSuccessful));
    				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalOK.cellSearchSuccessful, formatData, context);
    				formatData.EndIE();
    			}

    		}

    	}
    	public static Boolean FormatMessage(NORRIRA.DataModel.Message message, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		Boolean formatted = false;
    		if (message is NORRIRA.Decoder.Messages.Tup.CpichCellSearchReport)
    		{
    			NORRIRA.Decoder.Messages.Tup.CpichCellSearchReport messageItem = (NORRIRA.Decoder.Messages.Tup.CpichCellSearchReport)message;
    			formatted=true;
    			FormatMessage(messageItem, formatData, context);
    		}

    		return formatted;
    	}
    }
}
