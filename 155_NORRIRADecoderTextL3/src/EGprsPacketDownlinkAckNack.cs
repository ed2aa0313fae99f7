namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.EGprsPacketDownlinkAckNack)]
    [DisplayName("EGPRS Packet Downlink Ack/Nack")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EGprsPacketDownlinkAckNack
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.EGprsPacketDownlinkAckNack message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            // format base
            MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());
            if (formatMessage != null)
            {
                formatMessage.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("Downlink TFI", message.Downlink_TFI);
            formatData.AddField("MS out of Memory", string.Format("({0}) {1}", message.MsOutOfMemory, MsOutOfMemoryTable.Lookup(message.MsOutOfMemory)));
            if (message.Optionalcqr != null)
            {
                formatData.BeginIE(IeEgprsChannelQualityReport.GetName(message.Optionalcqr), IeEgprsChannelQualityReport.GetValueText(message.Optionalcqr));
                IeEgprsChannelQualityReport.FormatIE(message.Optionalcqr, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalcrd != null)
            {
                formatData.BeginIE(IeRlcChannelRequestDescription.GetName(message.Optionalcrd), IeRlcChannelRequestDescription.GetValueText(message.Optionalcrd));
                IeRlcChannelRequestDescription.FormatIE(message.Optionalcrd, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalpfi != null)
            {
                formatData.BeginIE(IePfi.GetName(message.Optionalpfi), IePfi.GetValueText(message.Optionalpfi));
                IePfi.FormatIE(message.Optionalpfi, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalext != null)
            {
                formatData.BeginIE(IeEPD_AckNack_ExtensionBits.GetName(message.Optionalext), IeEPD_AckNack_ExtensionBits.GetValueText(message.Optionalext));
                IeEPD_AckNack_ExtensionBits.FormatIE(message.Optionalext, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE(IeEgprsAckNackDescription.GetName(message.ackNack), IeEgprsAckNackDescription.GetValueText(message.ackNack));
            IeEgprsAckNackDescription.FormatIE(message.ackNack, formatData, context);
            formatData.EndIE();
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            NORRIRA.Decoder.Messages.L3.EGprsPacketDownlinkAckNack messageGSM = message as NORRIRA.Decoder.Messages.L3.EGprsPacketDownlinkAckNack;
            if (messageGSM != null)
            {
                FormatMessage(messageGSM, formatData, context);
                status = true;
            }

            return status;
        }
    }
}
