/*
 * Turns one request message into text. The public FormatMessage tests the type and forwards a
 * match. The private overload stops early if decoding fails; otherwise it finds a formatter named
 * after the type in the executing assembly and invokes it through reflection. No field is added
 * directly.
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
         Message((MessageIdentity)0xA172), // SMF_SCAN_MODE_GET_REQ

         DisplayName("SMF_SCAN_MODE_GET_REQ"),
         GeneratedCode("EMPSL", "2.0 (C#.NET)")
    ]
    public static class SmfScanModeGetReq
    {
        /// <summary>
        /// Formats the given message using IeTypes.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SmfScanModeGetReq message, FormatData formatData, TextDecoderContext context)
        {
            MethodInfo formatMethod;

            // Returning here writes nothing. The caller still gets true, because the public
            // overload ignores the decode outcome.
            if (!message.TryDecodeMessage())
            {
                return;
            }

            formatMethod = TextUtility.GetFormatMessageMethod("SmfScanModeGetReq", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
            {
                // The target is null, so the found method must be static and accept message,
                // formatData and context in that order, or Invoke throws.
                formatMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            // A null message or any other type makes this null, which leads to a false return with
            // formatData unchanged.
            NORRIRA.Decoder.Messages.Tup.SmfScanModeGetReq typedMessage = message as NORRIRA.Decoder.Messages.Tup.SmfScanModeGetReq;
            if (typedMessage != null)
            {
                SmfScanModeGetReq.FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
