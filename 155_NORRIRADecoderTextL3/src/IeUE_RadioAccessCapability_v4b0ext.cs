using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_v4b0ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v4b0ext ie, FormatData formatData, TextDecoderContext context) 
		{
			formatData.BeginIE("pdcp-Capability-r4-ext", IePDCP_Capability_r4_ext.GetValueText(ie.pdcp_Capability_r4_ext));
			IePDCP_Capability_r4_ext.FormatIE(ie.pdcp_Capability_r4_ext, formatData, context);
			formatData.EndIE();
			if(ie.Optionaltdd_CapabilityExt != null)
			{
				formatData.BeginIE("rf-Capability", IeRF_Capability_r4_ext.GetValueText(ie.Optionaltdd_CapabilityExt.rf_Capability));
				IeRF_Capability_r4_ext.FormatIE(ie.Optionaltdd_CapabilityExt.rf_Capability, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("physicalChannelCapability-LCR", IePhysicalChannelCapability_LCR_r4.GetValueText(ie.Optionaltdd_CapabilityExt.physicalChannelCapability_LCR));
				IePhysicalChannelCapability_LCR_r4.FormatIE(ie.Optionaltdd_CapabilityExt.physicalChannelCapability_LCR, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("measurementCapability-r4-ext", IeMeasurementCapability_r4_ext.GetValueText(ie.Optionaltdd_CapabilityExt.measurementCapability_r4_ext));
				IeMeasurementCapability_r4_ext.FormatIE(ie.Optionaltdd_CapabilityExt.measurementCapability_r4_ext, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalaccessStratumReleaseIndicator != null)
			{
				string accessStratumReleaseIndicatorText = String.Empty;
				accessStratumReleaseIndicatorText = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.AccessStratumReleaseIndicatorTable.Lookup((AccessStratumReleaseIndicator)ie.OptionalaccessStratumReleaseIndicator));
				formatData.AddField("accessStratumReleaseIndicator", accessStratumReleaseIndicatorText);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v4b0ext ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v4b0ext ie)
		{
			return "UE_RadioAccessCapability_v4b0ext";
		}
	}
}
