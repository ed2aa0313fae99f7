namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.PacketPhysicalInformation)]
    [DisplayName("Packet Physical Information (A/Gb Mode Only)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketPhysicalInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketPhysicalInformation message, FormatData formatData, TextDecoderContext context)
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

            formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
            IePageMode.FormatIE(message.pageMode, formatData, context);
            formatData.EndIE();

            formatData.BeginIE(IeGlobalTFI.GetName(message.tfi), IeGlobalTFI.GetValueText(message.tfi));
            IeGlobalTFI.FormatIE(message.tfi, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeTimingAdvance.GetName(message.ta), IeTimingAdvance.GetValueText(message.ta));
            IeTimingAdvance.FormatIE(message.ta, formatData, context);
            formatData.EndIE();

        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            NORRIRA.Decoder.Messages.L3.PacketPhysicalInformation messageGSM = message as NORRIRA.Decoder.Messages.L3.PacketPhysicalInformation;
            if (messageGSM != null)
            {
                FormatMessage(messageGSM, formatData, context);
                status = true;
            }

            return status;
        }
    }
}
