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
    [DisplayName("Logmask Setting Request")]
    [Message(MessageIdentity.LG_TEXT_LOGMASK_SETTING_REQ)]
    public static class LGLogmaskSettingRequest
    {
        private static void FormatMessage(Messages.LGLogmaskSettingRequest message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) { return; }

            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("Common", Assembly.GetExecutingAssembly());
            if (formatMethod != null) { formatMethod.Invoke(null, new object[] { message, formatData, context }); }

            String itemIndex = String.Empty;
            if (message.LogmaskSettingRequestList != null)
            {
                formatData.BeginArray("Logmask setting request", String.Empty);
                foreach (Messages.IeLogmaskSettingRequest logmaskSettingRequest in message.LogmaskSettingRequestList)
                {
                    formatData.BeginArrayItem(itemIndex);
                    formatData.BeginIE(IeLogmaskSettingRequest.GetName(logmaskSettingRequest),
                                       IeLogmaskSettingRequest.GetValueText(logmaskSettingRequest));
                    IeLogmaskSettingRequest.FormatIE(logmaskSettingRequest, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Logmask Setting Request (LG Proprietary message: 0xAB01)
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message,
                                         FormatData formatData,
                                         TextDecoderContext context)
        {
            bool continueDecode = false;
            Messages.LGLogmaskSettingRequest logmaskSettingRequestMessage = message as Messages.LGLogmaskSettingRequest;
            if (logmaskSettingRequestMessage != null)
            {
                FormatMessage(logmaskSettingRequestMessage, formatData, context);
                continueDecode = true;
            }

            return continueDecode;
        }
    }

    #pragma warning restore 1591
}
