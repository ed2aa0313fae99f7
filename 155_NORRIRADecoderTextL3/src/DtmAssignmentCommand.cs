namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;

    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TEMSMESSAGEID_DTM_ASSIGNMENT_COMMAND)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DTM Assignment Command")]
    public static class DtmAssignmentCommand
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.DtmAssignmentCommand message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo fmMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (fmMethod != null)
                {
                    fmMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // IE CS Power Command
                formatData.BeginIE("CS Power Command", IePowerCommand.GetValueText(message.CsPowerCommand));
                IePowerCommand.FormatIE(message.CsPowerCommand, formatData, context);
                formatData.EndIE();
                // IE Description Of The CS Channel
                formatData.BeginIE("Description Of The CS Channel", IeChannelDescription.GetValueText(message.DescriptionOfTheCsChannel));
                IeChannelDescription.FormatIE(message.DescriptionOfTheCsChannel, formatData, context);
                formatData.EndIE();
                // IE GPRS Broadcast Information
                formatData.BeginIE(IeGprsBroadcastInformation.GetName(message.GprsBroadcastInformation), IeGprsBroadcastInformation.GetValueText(message.GprsBroadcastInformation));
                IeGprsBroadcastInformation.FormatIE(message.GprsBroadcastInformation, formatData, context);
                formatData.EndIE();
                if (message.OptionalCellChannelDescription != null)
                {
                    // IE Cell Channel Description
                    formatData.BeginIE(IeCellChannelDescription.GetName(message.OptionalCellChannelDescription), IeCellChannelDescription.GetValueText(message.OptionalCellChannelDescription));
                    IeCellChannelDescription.FormatIE(message.OptionalCellChannelDescription, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalChannelMode != null)
                {
                    // IE Channel Mode
                    formatData.BeginIE(IeChannelMode.GetName(message.OptionalChannelMode), IeChannelMode.GetValueText(message.OptionalChannelMode));
                    IeChannelMode.FormatIE(message.OptionalChannelMode, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalFrequencyList != null)
                {
                    // IE Frequency List
                    formatData.BeginIE(IeFrequencyList.GetName(message.OptionalFrequencyList), IeFrequencyList.GetValueText(message.OptionalFrequencyList));
                    IeFrequencyList.FormatIE(message.OptionalFrequencyList, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMobileAllocation != null)
                {
                    // IE Mobile Allocation
                    formatData.BeginIE(IeMobileAllocation.GetName(message.OptionalMobileAllocation), IeMobileAllocation.GetValueText(message.OptionalMobileAllocation));
                    IeMobileAllocation.FormatIE(message.OptionalMobileAllocation, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalDescriptionOfTheUplinkPacketChannelAssignment != null)
                {
                    // IE Description Of The Uplink Packet Channel Assignment
                    formatData.BeginIE("Description of the Uplink Packet Channel Assignment", IeRrPacketUplinkAssignment.GetValueText(message.OptionalDescriptionOfTheUplinkPacketChannelAssignment));
                    IeRrPacketUplinkAssignment.FormatIE(message.OptionalDescriptionOfTheUplinkPacketChannelAssignment, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalDescriptionOfTheDownlinkPacketChannelAssignment != null)
                {
                    // IE Description Of The Downlink Packet Channel Assignment
                    formatData.BeginIE("Description of the Downlink Packet Channel Assignment", IeRrPacketDownlinkAssignment.GetValueText(message.OptionalDescriptionOfTheDownlinkPacketChannelAssignment));
                    IeRrPacketDownlinkAssignment.FormatIE(message.OptionalDescriptionOfTheDownlinkPacketChannelAssignment, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalMultiRateConfiguration != null)
                {
                    // IE Multi Rate Configuration
                    formatData.BeginIE(IeMultiRateConfiguration.GetName(message.OptionalMultiRateConfiguration), IeMultiRateConfiguration.GetValueText(message.OptionalMultiRateConfiguration));
                    IeMultiRateConfiguration.FormatIE(message.OptionalMultiRateConfiguration, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalCipheringModeSetting != null)
                {
                    // IE Ciphering Mode Setting
                    formatData.BeginIE(IeCipheringModeSetting.GetName(message.OptionalCipheringModeSetting), IeCipheringModeSetting.GetValueText(message.OptionalCipheringModeSetting));
                    IeCipheringModeSetting.FormatIE(message.OptionalCipheringModeSetting, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalMobileAllocationC2 != null)
                {
                    // IE Mobile Allocation C2
                    formatData.BeginIE("Mobile Allocation C2", IeMobileAllocation.GetValueText(message.OptionalMobileAllocationC2));
                    IeMobileAllocation.FormatIE(message.OptionalMobileAllocationC2, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalFrequencyListC2 != null)
                {
                    // IE Frequency List C2
                    formatData.BeginIE("Frequency List C2", IeFrequencyList.GetValueText(message.OptionalFrequencyListC2));
                    IeFrequencyList.FormatIE(message.OptionalFrequencyListC2, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalDescriptionOfTheDownlinkPacketChannelAssignmentType2 != null)
                {
                    // IE Description Of The Downlink Packet Channel Assignment Type 2
                    formatData.BeginIE("Description Of The Downlink Packet Channel Assignment Type 2", IeRrPacketDownlinkAssignmentType2.GetValueText(message.OptionalDescriptionOfTheDownlinkPacketChannelAssignmentType2));
                    IeRrPacketDownlinkAssignmentType2.FormatIE(message.OptionalDescriptionOfTheDownlinkPacketChannelAssignmentType2, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalChannelDescriptionC2 != null)
                {
                    // IE Channel Description C2
                    formatData.BeginIE("Channel Description C2", IeChannelDescription3.GetValueText(message.OptionalChannelDescriptionC2));
                    IeChannelDescription3.FormatIE(message.OptionalChannelDescriptionC2, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            if (message is NORRIRA.Decoder.Messages.L3.DtmAssignmentCommand)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.DtmAssignmentCommand)message, formatData, context);
                formated = true;
            }
            return formated;
        }
    }
}
