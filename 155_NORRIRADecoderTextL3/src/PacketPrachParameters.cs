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

    [Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Packet PRACH Parameters")]
    [MessageAttribute(MessageIdentity.PacketPrachParameters)]
     
    public static class PacketPrachParameters
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketPrachParameters message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            //format base
            MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
            if (formatMessage != null)
            {
                formatMessage.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.BeginIE(IePageMode.GetName(message.PageMode), IePageMode.GetValueText(message.PageMode));
            IePageMode.FormatIE(message.PageMode, formatData, context);
            formatData.EndIE();

            formatData.BeginIE(IePrachControlParameters.GetName(message.prachControlParameters), IePrachControlParameters.GetValueText(message.prachControlParameters));
            IePrachControlParameters.FormatIE(message.prachControlParameters, formatData, context);
            formatData.EndIE();
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            NORRIRA.Decoder.Messages.L3.PacketPrachParameters messageGSM = message as NORRIRA.Decoder.Messages.L3.PacketPrachParameters;
            if (messageGSM != null)
            {
                FormatMessage(messageGSM, formatData, context);
                status = true;
            }

            return status;
        }
    }
}
