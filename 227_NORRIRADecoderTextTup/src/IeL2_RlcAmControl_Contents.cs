namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_RlcAmControl_Contents
    {
    	public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmControl_Contents ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
    	{
    		string TABLE_ROW = string.Empty;
    		if (ie.L2_RlcAmControlArray != null)
    		{
    			formatData.BeginArray("L2_RlcAmControlArray", string.Empty);
    			foreach(NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmControl_Contents.L2_RlcAmControlArrayElement L2_RlcAmControlArrayElement in ie.L2_RlcAmControlArray)
    			{
    				formatData.BeginArrayItem(TABLE_ROW);
    				if (L2_RlcAmControlArrayElement.OptionalFORMAT_1 != null)
    				{
    					formatData.AddField("RadioBearerId", L2_RlcAmControlArrayElement.OptionalFORMAT_1.RadioBearerId);
    					NORRIRA.Decoder.Text.L3.IeL2_ControlPduData.FormatIE(L2_RlcAmControlArrayElement.OptionalFORMAT_1.controlPduDataVers1, formatData, context);
    				}

    				if (L2_RlcAmControlArrayElement.OptionalFORMAT_2 != null)
    				{
    					formatData.AddField("TimeOffset", L2_RlcAmControlArrayElement.OptionalFORMAT_2.TimeOffset);
    					formatData.AddField("RadioBearerId", L2_RlcAmControlArrayElement.OptionalFORMAT_2.RadioBearerId);
    					NORRIRA.Decoder.Text.L3.IeL2_ControlPduData.FormatIE(L2_RlcAmControlArrayElement.OptionalFORMAT_2.controlPduDataVers2, formatData, context);
    				}

    				if (L2_RlcAmControlArrayElement.OptionalFORMAT_3 != null)
    				{
    					formatData.AddField("TimeStamp", L2_RlcAmControlArrayElement.OptionalFORMAT_3.TimeStamp);
    				}

    				formatData.EndArrayItem();
    			}

    			formatData.EndArray();
    		}

    	}

    	public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmControl_Contents ie)
    	{
    		string LIST_SEPARATOR = string.Empty;
    		return LIST_SEPARATOR;
    	}

    	public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeL2_RlcAmControl_Contents ie)
    	{
    		return "L2RLCAMControlContents";
    	}
    }
}
