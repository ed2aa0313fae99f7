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

    [MessageAttribute(MessageIdentity.PacketSystemInformationType2)]
    [DisplayName("Packet System Information Type 2")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketSystemInformationType2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType2 message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            // format base
            MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
            if (formatMessage != null)
            {
                formatMessage.Invoke(null, new object[] { message, formatData, context });
            }
            IePageMode.FormatIE(message.pageMode, formatData, context);
            formatData.AddField("PSI2_CHANGE_MARK", message.PSI2_CHANGE_MARK);
            formatData.AddField("PSI2_INDEX", message.PSI2_INDEX);
            formatData.AddField("PSI2_COUNT", message.PSI2_COUNT);

            IePSI2_DistributionPartWrapper.FormatIE(message.wrapper, formatData, context);
        }

         [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            NORRIRA.Decoder.Messages.L3.PacketSystemInformationType2 messageGSM = message as NORRIRA.Decoder.Messages.L3.PacketSystemInformationType2;
            if (messageGSM != null)
            {
                FormatMessage(messageGSM, formatData, context);
                status = true;
            }

            return status;
        }
    }
    
}
