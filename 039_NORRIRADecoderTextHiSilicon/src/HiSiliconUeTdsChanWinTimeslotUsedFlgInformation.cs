/*
 * Writes text for a data-model message only when it is a TDS UE channel window timeslot used flag
 * information message object. The public FormatMessage filters with an as-cast and passes a match
 * to the private overload. That overload decodes the message and, only on success, calls a
 * FormatMessage method found by reflection in the executing assembly.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message((global::NORRIRA.IdentityRepository.MessageIdentity)65069)]
    [global::System.ComponentModel.DisplayName("TDS DT UE ChanWin Timeslot Used Flag Information")]
    public static class HiSiliconUeTdsChanWinTimeslotUsedFlgInformation
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsChanWinTimeslotUsedFlgInformation message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // If decoding fails no output is produced, although the public overload still reports
            // true.
            if (message.TryDecodeMessage())
            {
                global::System.Reflection.MethodInfo method;
                // The lookup uses the fixed name "FormatMessage" and the assembly running this
                // code; a null result means nothing more is written.
                method = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    // The target is null, so the found method must be static and take message,
                    // formatData and context in that order.
                    method?.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }
        /// <summary>
        /// Returns true whenever message has this type, regardless of the decode; for example, a
        /// message of a different HiSilicon type returns false with formatData unchanged.
        /// </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isDecodedMessage = false;
            var typedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsChanWinTimeslotUsedFlgInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isDecodedMessage = true;
            }

            return isDecodedMessage;
        }

    }
}
