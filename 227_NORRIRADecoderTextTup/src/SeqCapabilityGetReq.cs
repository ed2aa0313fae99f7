namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;

    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.SeqCapabilityGetReq)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SEQ_CAPABILITY_GET_REQ")]
    public static class SeqCapabilityGetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqCapabilityGetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo FormatMessageMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethodInfo != null)
                {
                    FormatMessageMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            NORRIRA.Decoder.Messages.Tup.SeqCapabilityGetReq castMessage = message as NORRIRA.Decoder.Messages.Tup.SeqCapabilityGetReq;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
