using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_InformationPerRL_List
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List ie, FormatData formatData, TextDecoderContext context)
	    {
	        var indexString = string.Empty;
	        if (ie._sequence_1 != null)
	        {
	            formatData.BeginArray("DL-InformationPerRL-List", string.Empty);
	            foreach (var item in ie._sequence_1)
	            {
	                formatData.BeginArrayItem(indexString);
	                IeDL_InformationPerRL.FormatIE(item, formatData, context);
	                formatData.EndArrayItem();
	            }
	            formatData.EndArray();
	        }
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List ie)
	    {
	        return "DL_InformationPerRL_List";
	    }
	}
}
