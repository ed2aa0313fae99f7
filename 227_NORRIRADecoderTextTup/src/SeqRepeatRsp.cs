namespace NORRIRA.Decoder.Text.Tup
{ 
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.Contracts;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.TUP_SEQ_REPEAT_RSP)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SEQ_REPEAT_RSP")]
    public static class SeqRepeatRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqRepeatRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(RuntimeProperties.Id, Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.SeqRepeatRsp tupMessage = message as NORRIRA.Decoder.Messages.Tup.SeqRepeatRsp;
            if ((tupMessage != null))
            {
                FormatMessage(tupMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
