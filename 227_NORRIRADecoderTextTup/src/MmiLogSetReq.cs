/*
 * Produces text for one request message. The public FormatMessage filters by type. The private
 * overload returns early if decoding fails, otherwise runs any formatter found by reflection under
 * the type's name, then writes the units element. Output order in formatData follows those steps.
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
         Message((MessageIdentity)0xA134), // MMI_LOG_SET_REQ

         DisplayName("MMI_LOG_SET_REQ"),
         GeneratedCode("EMPSL", "2.0 (C#.NET)")
    ]
    public static class MmiLogSetReq
    {
        /// <summary>
        /// Formats the given message using IeTypes.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiLogSetReq message, FormatData formatData, TextDecoderContext context)
        {
            MethodInfo formatMethod;

            // This early return skips all output, yet the public overload still returns true for
            // the matched type.
            if (!message.TryDecodeMessage())
            {
                return;
            }

            formatMethod = TextUtility.GetFormatMessageMethod("MmiLogSetReq", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
            {
                // The invoked method must be static and take message, formatData and context in
                // this order, since the target is null.
                formatMethod.Invoke(null, new object[] { message, formatData, context });
            }
            // MMIUnits is written as one nested element labelled with its name and value text.
            // BeginIE and EndIE bracket the FormatIE call and must stay paired.
            formatData.BeginIE(IeGenericMMIUnits.GetName(message.MMIUnits), IeGenericMMIUnits.GetValueText(message.MMIUnits));
            IeGenericMMIUnits.FormatIE(message.MMIUnits, formatData, context);
            formatData.EndIE();
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            // A null or differently typed message yields null, so the method returns false and
            // writes nothing.
            NORRIRA.Decoder.Messages.Tup.MmiLogSetReq typedMessage = message as NORRIRA.Decoder.Messages.Tup.MmiLogSetReq;
            if (typedMessage != null)
            {
                MmiLogSetReq.FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
