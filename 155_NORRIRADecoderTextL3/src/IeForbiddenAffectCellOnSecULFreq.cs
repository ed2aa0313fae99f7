namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework.Text;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeForbiddenAffectCellOnSecULFreq
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellOnSecULFreq ie, FormatData formatData, TextDecoderContext context)
	    {
	        formatData.BeginIE("primaryCPICH", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH));
	        IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH, formatData, context);
	        formatData.EndIE();
	    }
	
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellOnSecULFreq ie)
	    {
	        string t_21 = string.Empty;
	        return t_21;
	    }
	
	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCellOnSecULFreq ie)
	    {
	        return "ForbiddenAffectCellOnSecULFreq";
	    }
	}
}
