namespace NORRIRA.Decoder.Text.LG
{
    using System;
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
    [DisplayName("UE Version Information Request")]
    [Message(MessageIdentity.LG_TEXT_UE_VERSION_INFORMATION_REQUEST)]
    public static class LGUeVersionInformationRequest
    {
        private static void FormatMessage(Messages.LGUeVersionInformationRequest message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) { return; }
            
            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("Common", Assembly.GetExecutingAssembly());
            if (formatMethod != null) { formatMethod.Invoke(null, new object[] { message, formatData, context }); }
        }

        /// <summary>
        /// UE Version Information Request (LG Proprietary message: 0xAB0B)
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
                                         FormatData formatData,
                                         TextDecoderContext context)
        {
            bool continueDecode = false;
            Messages.LGUeVersionInformationRequest ueVersionInformationRequestMessage = message as Messages.LGUeVersionInformationRequest;
            if (ueVersionInformationRequestMessage != null)
            {
                FormatMessage(ueVersionInformationRequestMessage, formatData, context);
                continueDecode = true;
            }

            return continueDecode;
        }
    }

    #pragma warning restore 1591
}
