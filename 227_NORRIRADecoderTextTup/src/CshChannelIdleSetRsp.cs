using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [Message(MessageIdentity.CshChannelIdleSetRsp)]
    [System.ComponentModel.DisplayName("CSH_CHANNEL_IDLE_SET_RSP")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CshChannelIdleSetRsp
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshChannelIdleSetRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            var method = TextUtility.GetFormatMessageMethod("Header", System.Reflection.Assembly.GetExecutingAssembly());
            if(method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
            IeGenericResponseResult.FormatIE(message.result, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Converts message to format text and add it to the format indata. This method overloads
        /// FormatMessage(CshChannelIdleSetRsp message, FormatData formatData, TextDecoderContext context).
        /// </summary>
        /// <param name="message">Message to be decoded and format into message.</param>
        /// <param name="formatData">FormatData object to add fields and IE:s into.</param>
        /// <param name="context">Extra parameter that can be used while decoding.</param>
        /// <returns>Returns true if the message was possible to decode, otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var m = message as NORRIRA.Decoder.Messages.Tup.CshChannelIdleSetRsp;   
            if(m != null)
            {
                FormatMessage(m, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
