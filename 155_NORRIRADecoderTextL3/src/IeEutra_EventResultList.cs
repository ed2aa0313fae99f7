using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEutra_EventResultList
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutra_EventResultList ie, FormatData formatData, TextDecoderContext context)
	    {
	        var indexString = string.Empty;
	        if (ie._sequence_1 != null)
	        {
	            formatData.BeginArray("Eutra-EventResultList", string.Empty);
	            foreach (var item in ie._sequence_1)
	            {
	                formatData.BeginArrayItem(indexString);
	                IeEutra_EventResult.FormatIE(item, formatData, context);
	                formatData.EndArrayItem();
	            }
	            formatData.EndArray();
	        }
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutra_EventResultList ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutra_EventResultList ie)
	    {
	        return "Eutra_EventResultList";
	    }
	}
}
