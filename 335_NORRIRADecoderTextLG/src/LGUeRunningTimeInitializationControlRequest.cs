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
    [DisplayName("UE Running Time Initialization Control Request")]
    [Message(MessageIdentity.LG_TEXT_UE_RUNNING_TIME_INITIALIZATION_CONTROL_REQ)]
    public static class LGUeRunningTimeInitializationControlRequest
    {
        private static void FormatMessage(Messages.LGUeRunningTimeInitializationControlRequest message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) { return; }

            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("Common", Assembly.GetExecutingAssembly());
            if (formatMethod != null) { formatMethod.Invoke(null, new object[] { message, formatData, context }); }

            formatData.AddField("10ms Unit Value", message.TenMsUnitValue);
        }

        /// <summary>
        /// UE Running Time Initialization Control Request (LG Proprietary message: 0xAB09)
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
                                         FormatData formatData,
                                         TextDecoderContext context)
        {
            bool continueDecode = false;
            Messages.LGUeRunningTimeInitializationControlRequest ueRunningTimeInitializationControlRequestMessage = message as Messages.LGUeRunningTimeInitializationControlRequest;
            if (ueRunningTimeInitializationControlRequestMessage != null)
            {
                FormatMessage(ueRunningTimeInitializationControlRequestMessage, formatData, context);
                continueDecode = true;
            }

            return continueDecode;
        }
    }

    #pragma warning restore 1591
}
