using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_v590ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v590ext ie, FormatData formatData, TextDecoderContext context)
        {
            string lookupValue;
            if(ie.Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig.HasValue)
            {
                lookupValue = String.Empty;
                lookupValue = String.Format("{0}", DL_CapabilityWithSimultaneousHS_DSCHConfigTable.Lookup(ie.Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig.Value));
                formatData.AddField("dl-CapabilityWithSimultaneousHS-DSCHConfig", lookupValue);
            }

            formatData.BeginIE("pdcp-Capability-r5-ext", IePDCP_Capability_r5_ext.GetValueText(ie.pdcp_Capability_r5_ext));
            IePDCP_Capability_r5_ext.FormatIE(ie.pdcp_Capability_r5_ext, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("rlc-Capability-r5-ext", IeRLC_Capability_r5_ext.GetValueText(ie.rlc_Capability_r5_ext));
            IeRLC_Capability_r5_ext.FormatIE(ie.rlc_Capability_r5_ext, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("physicalChannelCapability", IePhysicalChannelCapability_hspdsch_r5.GetValueText(ie.physicalChannelCapability));
            IePhysicalChannelCapability_hspdsch_r5.FormatIE(ie.physicalChannelCapability, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("multiModeRAT-Capability-v590ext", IeMultiModeRAT_Capability_v590ext.GetValueText(ie.multiModeRAT_Capability_v590ext));
            IeMultiModeRAT_Capability_v590ext.FormatIE(ie.multiModeRAT_Capability_v590ext, formatData, context);
            
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v590ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v590ext ie)
        {
            return "UE_RadioAccessCapability_v590ext";
        }
    }
}
