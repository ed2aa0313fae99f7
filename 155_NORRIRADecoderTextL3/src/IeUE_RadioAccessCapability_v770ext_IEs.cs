using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_v770ext_IEs
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
	    {
	        if (ie.Optionalpdcp_Capability != null)
	        {
	            formatData.BeginIE("pdcp-Capability", IePDCP_Capability_v770ext.GetValueText(ie.Optionalpdcp_Capability));
	            IePDCP_Capability_v770ext.FormatIE(ie.Optionalpdcp_Capability, formatData, context);
	            formatData.EndIE();		
	        }
	        formatData.BeginIE("rlc-Capability", IeRLC_Capability_v770ext.GetValueText(ie.rlc_Capability));
	        IeRLC_Capability_v770ext.FormatIE(ie.rlc_Capability, formatData, context);
	        formatData.EndIE();		
	        if (ie.Optionalrf_Capability != null)
	        {
	            formatData.BeginIE("rf-Capability", IeRF_Capability_v770ext.GetValueText(ie.Optionalrf_Capability));
	            IeRF_Capability_v770ext.FormatIE(ie.Optionalrf_Capability, formatData, context);
	            formatData.EndIE();		
	        }
	        formatData.BeginIE("physicalChannelCapability", IePhysicalChannelCapability_v770ext.GetValueText(ie.physicalChannelCapability));
	        IePhysicalChannelCapability_v770ext.FormatIE(ie.physicalChannelCapability, formatData, context);
	        formatData.EndIE();		
	        formatData.BeginIE("multiModeRAT-Capability", IeMultiModeRAT_Capability_v770ext.GetValueText(ie.multiModeRAT_Capability));
	        IeMultiModeRAT_Capability_v770ext.FormatIE(ie.multiModeRAT_Capability, formatData, context);
	        formatData.EndIE();		
	        formatData.BeginIE("ue-PositioningCapability", IeUE_PositioningCapability_v770ext.GetValueText(ie.ue_PositioningCapability));
	        IeUE_PositioningCapability_v770ext.FormatIE(ie.ue_PositioningCapability, formatData, context);
	        formatData.EndIE();		
	        if (ie.Optionalmac_renbebexSupport != null)
	        {
	            formatData.BeginIE("mac-renbebexSupport: true", IeDummyIE.GetValueText(ie.Optionalmac_renbebexSupport));
	            IeDummyIE.FormatIE(ie.Optionalmac_renbebexSupport, formatData, context);
	            formatData.EndIE();		
	        }
	        if (ie.Optionalue_specificCapabilityInformation.HasValue)
	        {
	            var selectedString = string.Empty;
	            selectedString = string.Format("{0}", UE_SpecificCapabilityInformation_LCRTDDTable.Lookup(ie.Optionalue_specificCapabilityInformation.Value));
	            formatData.AddField("ue-specificCapabilityInformation", selectedString);
	        }
	    }

	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v770ext_IEs ie)
	    {
	        return string.Empty;
	    }

	    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v770ext_IEs ie)
	    {
	        return "UE_RadioAccessCapability_v770ext_IEs";
	    }
	}
}
