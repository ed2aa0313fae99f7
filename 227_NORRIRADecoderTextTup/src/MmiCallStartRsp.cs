/*
 * Converts one response message into text. The public FormatMessage narrows the general message by
 * type and hands it to the private overload. That overload decodes the message, invokes any
 * formatter found in the executing assembly under the type's name, and adds the result element.
 * The public return value shows only whether the type matched, not whether decoding or formatting
 * succeeded.
 */
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Tup
{
    [
         Message((MessageIdentity)0xA14B), // MMI_CALL_START_RSP

         DisplayName("MMI_CALL_START_RSP"),
         GeneratedCode("EMPSL", "2.0 (C#.NET)")
    ]
    public static class MmiCallStartRsp
    {
        /// <summary>
        /// Formats the given message using IeTypes.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiCallStartRsp message, FormatData formatData, TextDecoderContext context)
        {
            MethodInfo formatMethod;

            // When decoding fails, neither the reflected formatter nor the result element is
            // written.
            if (message.TryDecodeMessage())
            {
                formatMethod = TextUtility.GetFormatMessageMethod("MmiCallStartRsp", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    // A static method is required here, because the target is null. The argument
                    // array must match its three parameters in order.
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // The result element is emitted even when no reflected formatter exists. Its open,
                // fill and close calls must stay in this sequence.
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            // A null message or any other type gives null here, and the method returns false.
            NORRIRA.Decoder.Messages.Tup.MmiCallStartRsp typedMessage = message as NORRIRA.Decoder.Messages.Tup.MmiCallStartRsp;
            if (typedMessage != null)
            {
                MmiCallStartRsp.FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
