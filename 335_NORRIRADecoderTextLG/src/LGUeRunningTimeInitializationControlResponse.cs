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
    [DisplayName("UE Running Time Initialization Control Response")]
    [Message(MessageIdentity.LG_TEXT_UE_RUNNING_TIME_INITIALIZATION_CONTROL_RESP)]
    public static class LGUeRunningTimeInitializationControlResponse
    {
        private static void FormatMessage(Messages.LGUeRunningTimeInitializationControlResponse message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) { return; }

            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("Common", Assembly.GetExecutingAssembly());
            if (formatMethod != null) { formatMethod.Invoke(null, new object[] { message, formatData, context }); }

            string temp = string.Empty;
            temp = string.Format(EMPSL_SDK.Internal.Msg.Text.Format.ParameterFormat, message.Result);
            formatData.AddField("Result", temp);
        }

        /// <summary>
        /// UE Running Time Initialization Control Response (LG Proprietary message: 0xAB0A)
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
                                         FormatData formatData,
                                         TextDecoderContext context)
        {
            bool continueDecode = false;
            Messages.LGUeRunningTimeInitializationControlResponse ueRunningTimeInitializationControlResponseMessage = message as Messages.LGUeRunningTimeInitializationControlResponse;
            if (ueRunningTimeInitializationControlResponseMessage != null)
            {
                FormatMessage(ueRunningTimeInitializationControlResponseMessage, formatData, context);
                continueDecode = true;
            }
            return continueDecode;
        }
    }

    #pragma warning restore 1591
}
