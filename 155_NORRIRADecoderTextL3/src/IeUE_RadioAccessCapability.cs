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
    public static class IeUE_RadioAccessCapability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pdcp-Capability", IePDCP_Capability.GetValueText(ie.pdcp_Capability));
            IePDCP_Capability.FormatIE(ie.pdcp_Capability, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("rlc-Capability", IeRLC_Capability.GetValueText(ie.rlc_Capability));
            IeRLC_Capability.FormatIE(ie.rlc_Capability, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("transportChannelCapability", IeTransportChannelCapability.GetValueText(ie.transportChannelCapability));
            IeTransportChannelCapability.FormatIE(ie.transportChannelCapability, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("rf-Capability", IeRF_Capability.GetValueText(ie.rf_Capability));
            IeRF_Capability.FormatIE(ie.rf_Capability, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("physicalChannelCapability", IePhysicalChannelCapability.GetValueText(ie.physicalChannelCapability));
            IePhysicalChannelCapability.FormatIE(ie.physicalChannelCapability, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("ue-MultiModeRAT-Capability", IeUE_MultiModeRAT_Capability.GetValueText(ie.ue_MultiModeRAT_Capability));
            IeUE_MultiModeRAT_Capability.FormatIE(ie.ue_MultiModeRAT_Capability, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("securityCapability", IeSecurityCapability.GetValueText(ie.securityCapability));
            IeSecurityCapability.FormatIE(ie.securityCapability, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("ue-positioning-Capability", IeUE_Positioning_Capability.GetValueText(ie.ue_positioning_Capability));
            IeUE_Positioning_Capability.FormatIE(ie.ue_positioning_Capability, formatData, context);
            
            formatData.EndIE();
            if(ie.OptionalmeasurementCapability != null)
            {
                formatData.BeginIE("measurementCapability", IeMeasurementCapability.GetValueText(ie.OptionalmeasurementCapability));
                IeMeasurementCapability.FormatIE(ie.OptionalmeasurementCapability, formatData, context);
                
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability ie)
        {
            return "UE_RadioAccessCapability";
        }
    }
}
