using NORRIRA.Decoder.Framework.Text;                                                   
using NORRIRA.Decoder.Messages.L3;                                                    
using NORRIRA.Decoder.Text.L3.Tables;                                                 
                                                                                                                                                                                                             
namespace NORRIRA.Decoder.Text.L3                                               
{                                                                                  
    /// <summary>                                                                  
    /// spec section:10.5.2.8b                                            
    /// </summary>                                                                 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]      
    public static class IeChannelRequestDescription2                                               
    {                                                                              
        public static void FormatIE(this Messages.L3.IeChannelRequestDescription2 ie, FormatData formatData, TextDecoderContext context)
        {                                                                          
            formatData.AddField("PACKET_ESTABLISHMENT_CAUSE", string.Format("({0}) {1}", ie.PACKET_ESTABLISHMENT_CAUSE, PACKET_ESTABLISHMENT_CAUSETable.Lookup(ie.PACKET_ESTABLISHMENT_CAUSE)));
		formatData.BeginIE(IeRlcChannelRequestDescription.GetName(ie.channelRequestDescription), IeRlcChannelRequestDescription.GetValueText(ie.channelRequestDescription));
			IeRlcChannelRequestDescription.FormatIE(ie.channelRequestDescription, formatData, context);
		formatData.EndIE();
				if ((ie.OptionalPFI) != null) { 
				formatData.AddField("PFI", ie.OptionalPFI.PFI);							
				}
				if ((ie.OptionalMultipleTbfCapability_H) != null) { 
				formatData.BeginIE("Multiple TBF Capability : (H) Supported", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalMultipleTbfCapability_H));
			NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalMultipleTbfCapability_H, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalMultipleTbfCapability_L) != null) { 
				formatData.BeginIE("Multiple TBF Capability : (L) Not supported", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalMultipleTbfCapability_L));
			NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalMultipleTbfCapability_L, formatData, context);
		formatData.EndIE();
				}
				if ((ie.OptionalRelease7) != null) { 
				formatData.AddField("RLC Non-persistent Mode Capability", string.Format("({0}) {1}", ie.OptionalRelease7.RlcNonPersistentModeCapability, supportedTable.Lookup(ie.OptionalRelease7.RlcNonPersistentModeCapability)));							
				formatData.AddField("Reduced Latency Capability", string.Format("({0}) {1}", ie.OptionalRelease7.ReducedLatencyCapability, supportedTable.Lookup(ie.OptionalRelease7.ReducedLatencyCapability)));							
				formatData.AddField("Uplink EGPRS2", string.Format("({0}) {1}", ie.OptionalRelease7.UplinkEgprs2, UplinkEgprs2_10_5_2_8bTable.Lookup(ie.OptionalRelease7.UplinkEgprs2)));							
				formatData.AddField("Downlink EGPRS2", string.Format("({0}) {1}", ie.OptionalRelease7.DownlinkEgprs2, DownlinkEgprs2_10_5_2_8bTable.Lookup(ie.OptionalRelease7.DownlinkEgprs2)));							
				if ((ie.OptionalRelease7.OptionalRelease9) != null) { 
				formatData.AddField("EMST MS Capability", string.Format("({0}) {1}", ie.OptionalRelease7.OptionalRelease9.EMST_MS_Capability, supportedTable.Lookup(ie.OptionalRelease7.OptionalRelease9.EMST_MS_Capability)));							
				if ((ie.OptionalRelease7.OptionalRelease9.OptionalRelease10) != null) { 
				formatData.AddField("EMSR MS Capability", string.Format("({0}) {1}", ie.OptionalRelease7.OptionalRelease9.OptionalRelease10.EMSR_MS_Capability, supportedTable.Lookup(ie.OptionalRelease7.OptionalRelease9.OptionalRelease10.EMSR_MS_Capability)));							
				if ((ie.OptionalRelease7.OptionalRelease9.OptionalRelease10.OptionalRelease11) != null) { 
				formatData.AddField("FANR Capability", string.Format("({0}) {1}", ie.OptionalRelease7.OptionalRelease9.OptionalRelease10.OptionalRelease11.FANR_Capability, supportedTable.Lookup(ie.OptionalRelease7.OptionalRelease9.OptionalRelease10.OptionalRelease11.FANR_Capability)));							
				}
				}
				}
				}
            }                                                                      
                                                                                   
        public static string GetValueText(this Messages.L3.IeChannelRequestDescription2 ie)                                      
        {                                                                          
            return string.Empty;                                                   
        }                                                                          
                                                                                   
        /// <summary>                                                              
        /// Return IE name with field value                                        
        /// </summary>                                                             
        public static string GetName(this Messages.L3.IeChannelRequestDescription2 ie) 
        {                                                                          
            return "Channel Request Desciption 2";                                             
        }

    }                                                                              
}                                                                                  
