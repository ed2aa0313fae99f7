/*
 * Turns an IMS RTP event message into text output. The public FormatMessage narrows a general
 * Message to this type and passes it to the private overload. That overload decodes the payload
 * and runs a static format method found by reflection under a string key. It then appends the RTP
 * header values held in OptionalCorrect, when present, as individual fields. Every step writes
 * into the same formatData and context, and nothing is kept between calls.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Message IMS RTP Event
    /// </summary>
    [global::System.ComponentModel.DisplayName("IMS RTP Event")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconImsSipIdRtpEvent)]
    public static class HiSiliconImsSipIdRtpEvent
    {
        #region Private Methods

        /// <summary>
        /// Output order is fixed: the reflected method's fields first, then the header fields
        /// below.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdRtpEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The lookup searches only the executing assembly, and it is repeated on every
                // call.
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("0x5723", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // The method is called as static with the three arguments in this order. A
                    // null lookup result skips only this call, not the header fields.
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // When OptionalCorrect is null, none of the nine header fields is written. When it
                // is present, all nine are added in the order listed, each under its own string
                // key.
                if (message.OptionalCorrect != null)
                {
                    formatData.AddField("0xD113", message.OptionalCorrect.RtpVersion);
                    formatData.AddField("0xED06", message.OptionalCorrect.Padding);
                    formatData.AddField("0x508D", message.OptionalCorrect.Ext);
                    formatData.AddField("0xE232", message.OptionalCorrect.CsrcCount);
                    formatData.AddField("0xB831", message.OptionalCorrect.Marker);
                    formatData.AddField("0x47CF", message.OptionalCorrect.Payload);
                    formatData.AddField("0x5486", message.OptionalCorrect.RtpSequenceNumber);
                    formatData.AddField("0x6B11", message.OptionalCorrect.Timestamp);
                    formatData.AddField("0xF8F3", message.OptionalCorrect.SynchronizationSource);
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Format the given message.
        /// </summary>
        /// <param name="message">The messsage to be formatted.</param>
        /// <param name="formatData">The format data to storing message.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns>Whether the formatting is successfull or not.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            // A null message or a different message type gives null here, so formatData stays
            // untouched and false is returned.
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdRtpEvent decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdRtpEvent;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                // True is returned whenever the type matched, including when TryDecodeMessage
                // failed and no fields were written.
                ret = true;
            }
            return ret;
        }

        #endregion
    }
}
