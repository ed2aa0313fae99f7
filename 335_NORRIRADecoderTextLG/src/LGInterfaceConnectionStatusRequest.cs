namespace NORRIRA.Decoder.Text.LG
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using Messages = NORRIRA.Decoder.Messages.LG;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.Internal;

    #pragma warning disable 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Interface Connection Status Request")]
    [Message(MessageIdentity.LG_TEXT_INTERFACE_CONNECTION_STATUS_REQ)]
    public static class LGInterfaceConnectionStatusRequest
    {
        private static void FormatMessage(Messages.LGInterfaceConnectionStatusRequest message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) { return; }

            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("Common", Assembly.GetExecutingAssembly());
            if (formatMethod != null) { formatMethod.Invoke(null, new object[] { message, formatData, context }); }
        }

        /// <summary>
        /// Interface Connection Status Request (LG Proprietary message: 0xAB07)
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
                                         FormatData formatData,
                                         TextDecoderContext context)
        {
            bool continueDecode = false;
            Messages.LGInterfaceConnectionStatusRequest interfaceConnectionStatusRequestMessage = message as Messages.LGInterfaceConnectionStatusRequest;
            if (interfaceConnectionStatusRequestMessage != null)
            {
                FormatMessage(interfaceConnectionStatusRequestMessage, formatData, context);
                continueDecode = true;
            }

            return continueDecode;
        }
    }

    #pragma warning restore 1591
}
