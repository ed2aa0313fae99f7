using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhysicalChannelCapability
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability ie, FormatData formatData, TextDecoderContext context)
	    {
	        if (ie.OptionalfddPhysChCapability != null)
	        {
	            formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityFDD.GetValueText(ie.OptionalfddPhysChCapability.downlinkPhysChCapability));
	            IeDL_PhysChCapabilityFDD.FormatIE(ie.OptionalfddPhysChCapability.downlinkPhysChCapability, formatData, context);
	            formatData.EndIE();		
	            formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityFDD.GetValueText(ie.OptionalfddPhysChCapability.uplinkPhysChCapability));
	            IeUL_PhysChCapabilityFDD.FormatIE(ie.OptionalfddPhysChCapability.uplinkPhysChCapability, formatData, context);
	            formatData.EndIE();		
	        }
	        if (ie.OptionaltddPhysChCapability != null)
	        {
	            formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityTDD.GetValueText(ie.OptionaltddPhysChCapability.downlinkPhysChCapability));
	            IeDL_PhysChCapabilityTDD.FormatIE(ie.OptionaltddPhysChCapability.downlinkPhysChCapability, formatData, context);
	            formatData.EndIE();		
	            formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityTDD.GetValueText(ie.OptionaltddPhysChCapability.uplinkPhysChCapability));
	            IeUL_PhysChCapabilityTDD.FormatIE(ie.OptionaltddPhysChCapability.uplinkPhysChCapability, formatData, context);
	            formatData.EndIE();		
	        }
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability ie)
	    {
	        return "PhysicalChannelCapability";
	    }
	}
}
