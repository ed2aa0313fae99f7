namespace NORRIRA.Decoder.Text.LG
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using Messages = NORRIRA.Decoder.Messages.LG;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.LG.Tables;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.DataModel;
    using System.Linq;

    #pragma warning disable 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Debug Message Level Setting Request")]
    [Message(MessageIdentity.LG_TEXT_DEBUG_MESSAGE_LEVEL_SETTING_REQ)]
    public static class LGDebugMessageLevelSettingRequest
    {
        private static void FormatMessage(Messages.LGDebugMessageLevelSettingRequest message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) { return; }

            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("Common", Assembly.GetExecutingAssembly());
            if (formatMethod != null) { formatMethod.Invoke(null, new object[] { message, formatData, context }); }

            string temp = string.Empty;
            temp = string.Format(EMPSL_SDK.Internal.Msg.Text.Format.ParameterFormat, DebugMessageLevelTable.Lookup(message.Level));
            formatData.AddField("Debug message Level Setting Request", temp);
        }

        /// <summary>
        /// Debug Message Level Setting Request (LG Proprietary message: 0xAB03)
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
                                         FormatData formatData,
                                         TextDecoderContext context)
        {
            bool continueDecode = false;
            Messages.LGDebugMessageLevelSettingRequest debugMessageLevelSettingRequestMessage = message as Messages.LGDebugMessageLevelSettingRequest;
            if (debugMessageLevelSettingRequestMessage != null)
            {
                FormatMessage(debugMessageLevelSettingRequestMessage, formatData, context);
                continueDecode = true;
            }

            return continueDecode;
        }
    }

    #pragma warning restore 1591
}
