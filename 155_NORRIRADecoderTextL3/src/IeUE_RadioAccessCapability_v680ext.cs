using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_v680ext
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v680ext ie, FormatData formatData, TextDecoderContext context)
	    {
	        formatData.BeginIE("multiModeRAT-Capability-v680ext", IeMultiModeRAT_Capability_v680ext.GetValueText(ie.multiModeRAT_Capability_v680ext));
	        IeMultiModeRAT_Capability_v680ext.FormatIE(ie.multiModeRAT_Capability_v680ext, formatData, context);
	        formatData.EndIE();		
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v680ext ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v680ext ie)
	    {
	        return "UE_RadioAccessCapability_v680ext";
	    }
	}
}
