namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Used by the Text decoder to format L3.PacketAssignment message
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    [DisplayName("Packet Assignment")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)1611)]
    public static class PacketAssignment
    {
        /// <summary>Format the PacketAssignment message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Messages.L3.PacketAssignment message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                
                formatData.BeginIE("GPRS broadcast information", IeGprsBroadcastInformation.GetValueText(message.GprsBroadcast));
                IeGprsBroadcastInformation.FormatIE(message.GprsBroadcast, formatData, context);
                formatData.EndIE();
                
                if (message.OptionalUplinkAssignment != null) 
                {
                    formatData.BeginIE("RR Packet Uplink Assignment", IeRrPacketUplinkAssignment.GetValueText(message.OptionalUplinkAssignment));
                    IeRrPacketUplinkAssignment.FormatIE(message.OptionalUplinkAssignment, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalDownlinkAssignment != null) 
                {
                    formatData.BeginIE("RR Packet Downlink Assignment", IeRrPacketDownlinkAssignment.GetValueText(message.OptionalDownlinkAssignment));
                    IeRrPacketDownlinkAssignment.FormatIE(message.OptionalDownlinkAssignment, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalFrequencyListC2 != null) 
                {
                    formatData.BeginIE("Frequency List C2", IeFrequencyList.GetValueText(message.OptionalFrequencyListC2));
                    IeFrequencyList.FormatIE(message.OptionalFrequencyListC2, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalMobileAllocationC2 != null) 
                {
                    formatData.BeginIE("Mobile Allocation C2", IeMobileAllocation.GetValueText(message.OptionalMobileAllocationC2));
                    IeMobileAllocation.FormatIE(message.OptionalMobileAllocationC2, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalChannelDescriptionC2 != null) 
                {
                    formatData.BeginIE("Channel Description C2", IeChannelDescription3.GetValueText(message.OptionalChannelDescriptionC2));
                    IeChannelDescription3.FormatIE(message.OptionalChannelDescriptionC2, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalDownlinkAssignmentType2 != null) 
                {
                    formatData.BeginIE("RR Packet Downlink Assignment Type 2", IeRrPacketDownlinkAssignmentType2.GetValueText(message.OptionalDownlinkAssignmentType2));
                    IeRrPacketDownlinkAssignmentType2.FormatIE(message.OptionalDownlinkAssignmentType2, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>Format the PacketAssignment message using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if message was handled, false otherwise.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            
            Messages.L3.PacketAssignment packetAssignmentMessage = message as Messages.L3.PacketAssignment;
            if (packetAssignmentMessage != null)
            {
                FormatMessage(packetAssignmentMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
    }
}
