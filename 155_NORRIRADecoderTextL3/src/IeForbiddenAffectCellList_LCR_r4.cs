namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework.Text;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeForbiddenAffectCellList_LCR_r4
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellList_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
	    {
	        string v_0 = string.Empty;
	        if (ie._sequence_1 != null)
	        {
	            formatData.BeginArray("ForbiddenAffectCellList-LCR-r4", string.Empty);
	            foreach (var v_1 in ie._sequence_1)
	            {
	                formatData.BeginArrayItem(v_0);
	                NORRIRA.Decoder.Text.L3.IeForbiddenAffectCell_LCR_r4.FormatIE(v_1, formatData, context);
	                formatData.EndArrayItem();
	            }
	            formatData.EndArray();
	        }
	    }
	
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellList_LCR_r4 ie)
	    {
	        string t_1 = string.Empty;
	        return t_1;
	    }
	
	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellList_LCR_r4 ie)
	    {
	        return "ForbiddenAffectCellList_LCR_r4";
	    }
	}
}
