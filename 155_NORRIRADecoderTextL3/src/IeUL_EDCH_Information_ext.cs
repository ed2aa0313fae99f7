using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_EDCH_Information_ext
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_ext ie, FormatData formatData, TextDecoderContext context)
	    {
	        var selectedString = string.Empty;
	        if (ie._choice_2 == 0)
	        {
	            selectedString = "fdd";
	        }
	        else if (ie._choice_2 == 1)
	        {
	            selectedString = "tdd";
	        }
	        else
	        {
	            selectedString = "ERROR Unknown choice";
	        }
	        formatData.AddField("UL-EDCH-Information-ext", selectedString);
	        if (ie.Optionaltdd != null)
	        {
	            if (ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo != null)
	            {
	                formatData.BeginIE("non-ScheduledTransGrantInfo", IeNon_ScheduledTransGrantInfoTDD_ext.GetValueText(ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo));
	                IeNon_ScheduledTransGrantInfoTDD_ext.FormatIE(ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo, formatData, context);
	                formatData.EndIE();		
	            }
	        }
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_ext ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_ext ie)
	    {
	        return "UL_EDCH_Information_ext";
	    }
	}
}
