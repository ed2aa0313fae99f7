using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Provides information about the UE physical channel capabilities.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IePhysicalChannelCapabilityInfo_v770ext
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapabilityInfo_v770ext ie, FormatData formatData, TextDecoderContext context)
	{
		if (ie.OptionaltddPhysChCapability_768 != null) {
			formatData.BeginIE("downlinkPhysChCapability", IeDL_PhysChCapabilityInfoTDD_768.GetValueText(ie.OptionaltddPhysChCapability_768.downlinkPhysChCapability));
			ie.OptionaltddPhysChCapability_768.downlinkPhysChCapability.FormatIE(formatData, context);
			formatData.EndIE();
			formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityTDD.GetValueText(ie.OptionaltddPhysChCapability_768.uplinkPhysChCapability));
			ie.OptionaltddPhysChCapability_768.uplinkPhysChCapability.FormatIE(formatData, context);
			formatData.EndIE();
		}
		if (ie.OptionaluplinkPhysChCapability != null) {

			formatData.BeginIE("uplinkPhysChCapability", IeUL_PhysChCapabilityInfoTDD_128_v770ext.GetValueText(ie.OptionaluplinkPhysChCapability));
			ie.OptionaluplinkPhysChCapability.FormatIE(formatData, context);
			formatData.EndIE();
		}
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapabilityInfo_v770ext ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapabilityInfo_v770ext ie)
	{
		return "PhysicalChannelCapabilityInfo_v770ext";
	}
}

} // NORRIRA.Decoder.Text.L3
