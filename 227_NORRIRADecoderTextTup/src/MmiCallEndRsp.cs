namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;

    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MmiCallEndRsp)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MMI_CALL_END_RSP")]
    public static class MmiCallEndRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiCallEndRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo FormatMessageMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethodInfo != null)
                {
                    FormatMessageMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.MmiCallEndRsp castMessage = message as NORRIRA.Decoder.Messages.Tup.MmiCallEndRsp;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
