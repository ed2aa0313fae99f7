/*
 * Renders one message type as text. The public FormatMessage takes the general message type,
 * narrows it with a type test and passes a match to the private overload. That overload decodes
 * the message, then looks up a formatter in the executing assembly by the type's name string and
 * invokes it through reflection. It writes nothing else itself.
 */
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [
         Message((MessageIdentity)0xA100), // ACU_UNIT_TYPE_GET_REQ

         DisplayName("ACU_UNIT_TYPE_GET_REQ"),
         GeneratedCode("EMPSL", "2.0 (C#.NET)")
    ]
    public static class AcuUnitTypeGetReq
    {
        /// <summary>
        /// Formats the given message using IeTypes.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.AcuUnitTypeGetReq message, FormatData formatData, TextDecoderContext context)
        {
            MethodInfo formatMethod;

            // A failed decode adds nothing to formatData, but the public overload still returns
            // true, because this method's outcome is not passed back.
            if (message.TryDecodeMessage())
            {
                formatMethod = TextUtility.GetFormatMessageMethod("AcuUnitTypeGetReq", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    // The target is null, so the found method must be static. It must also accept
                    // message, formatData and context in that order, or Invoke throws.
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            // The as cast yields null both for a null message and for any other message type, so
            // both cases return false and leave formatData untouched.
            NORRIRA.Decoder.Messages.Tup.AcuUnitTypeGetReq typedMessage = message as NORRIRA.Decoder.Messages.Tup.AcuUnitTypeGetReq;
            if (typedMessage != null)
            {
                AcuUnitTypeGetReq.FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
