namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework.Text;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeBitModeRLC_SizeInfo
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBitModeRLC_SizeInfo ie, FormatData formatData, TextDecoderContext context)
	    {
	        string t_36 = string.Empty;
	        if (ie._choice_2 == 0) { t_36 = "sizeType1"; }
	        else if (ie._choice_2 == 1) { t_36 = "sizeType2"; }
	        else if (ie._choice_2 == 2) { t_36 = "sizeType3"; }
	        else if (ie._choice_2 == 3) { t_36 = "sizeType4"; }
	        else { t_36 = "ERROR Unknown choice"; }
	        formatData.AddField("BitModeRLC-SizeInfo", t_36);
	        if (ie.OptionalsizeType1.HasValue)
	        {
	            formatData.AddField("sizeType1", ie.OptionalsizeType1);
	        }
	        
	        if (ie.OptionalsizeType2 != null)
	        {
	            formatData.AddField("part1", ie.OptionalsizeType2.part1);
	            if (ie.OptionalsizeType2.Optionalpart2.HasValue)
	            {
	                formatData.AddField("part2", ie.OptionalsizeType2.Optionalpart2);
	            }
	        }
	        
	        if (ie.OptionalsizeType3 != null)
	        {
	            formatData.AddField("part1", ie.OptionalsizeType3.part1);
	            if (ie.OptionalsizeType3.Optionalpart2.HasValue)
	            {
	                formatData.AddField("part2", ie.OptionalsizeType3.Optionalpart2);
	            }
	        }
	        
	        if (ie.OptionalsizeType4 != null)
	        {
	            formatData.AddField("part1", ie.OptionalsizeType4.part1);
	            if (ie.OptionalsizeType4.Optionalpart2.HasValue)
	            {
	                formatData.AddField("part2", ie.OptionalsizeType4.Optionalpart2);
	            }
	        }
	    }
	
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBitModeRLC_SizeInfo ie)
	    {
	        string t_60 = string.Empty;
	        return t_60;
	    }
	
	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBitModeRLC_SizeInfo ie)
	    {
	        return "BitModeRLC_SizeInfo";
	    }
	}
}
