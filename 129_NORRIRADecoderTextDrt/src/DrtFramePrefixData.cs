/*
 * Writes a decoded DRT frame prefix data message as text fields. The public FormatMessage casts
 * any message to the matching type and hands it to the private overload. That overload decodes the
 * message, calls any FormatMessage found by reflection, then writes the stated prefix count
 * followed by one nested IE per list entry.
 */
namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Messages;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.Drt;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.DrtDcdFramePrefixData)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("DRT FramePrefix Data List")]
    public static class DrtFramePrefixData
    {
        /// <summary>
        /// FormatMessage implements the Decoder Framework's message handler interface
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // A matching message gives true whether or not its decode succeeds; false means the
            // message is another type and nothing was written.
            bool handled = false;
        
            NORRIRA.Decoder.Messages.Drt.DrtFramePrefixData ThisMessage = message as NORRIRA.Decoder.Messages.Drt.DrtFramePrefixData;
            if (ThisMessage != null)
            {
                DrtFramePrefixData.FormatMessage(ThisMessage, formatData, context);
                handled = true;
            }
        
            return handled;
        }

        /// <summary>
        /// Custom FormatMessage implementation for DrtFramePrefixData. 
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtFramePrefixData message, FormatData formatData, TextDecoderContext context)
        {
            // No task ID is written for this message, and a failed decode makes this method write
            // nothing.
            if (message.TryDecodeMessage())
            {
                // The reflected method, when found, runs with the same message, formatData and
                // context before this method's own fields.
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                {
                    // Written from the message field, independent of how many entries
                    // FramePrefixDataList holds.
                    formatData.AddField("NumberOfFramePrefixData", message.numberOfFramePrefixData);
                }
                {
                    string arraySeparator = string.Empty;
                    // With a null list the array is left out entirely, while an empty list gives
                    // an empty FramePrefixDataList array.
                    if (message.FramePrefixDataList != null)
                    {
                        formatData.BeginArray("FramePrefixDataList", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Drt.IeFramePrefixData arrayItem in message.FramePrefixDataList)
                        {
                            // The separator stays empty for every item; each item wraps one
                            // IeFramePrefixData IE whose inner fields FormatIE writes before the
                            // End calls close it.
                            formatData.BeginArrayItem(arraySeparator);
                            formatData.BeginIE(IeFramePrefixData.GetName(arrayItem), IeFramePrefixData.GetValueText(arrayItem));
                            IeFramePrefixData.FormatIE(arrayItem, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
    }
}
