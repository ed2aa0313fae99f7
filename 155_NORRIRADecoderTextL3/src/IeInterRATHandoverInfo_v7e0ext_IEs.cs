using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterRATHandoverInfo_v7e0ext_IEs
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v7e0ext_IEs ie, FormatData formatData, TextDecoderContext context)
	    {
	        if (ie.Optionalue_RadioAccessCapability != null)
	        {
	            formatData.BeginIE("ue-RadioAccessCapability", IeUE_RadioAccessCapability_v7e0ext.GetValueText(ie.Optionalue_RadioAccessCapability));
	            IeUE_RadioAccessCapability_v7e0ext.FormatIE(ie.Optionalue_RadioAccessCapability, formatData, context);
	            formatData.EndIE();		
	        }
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v7e0ext_IEs ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v7e0ext_IEs ie)
	    {
	        return "InterRATHandoverInfo_v7e0ext_IEs";
	    }
	}
}
