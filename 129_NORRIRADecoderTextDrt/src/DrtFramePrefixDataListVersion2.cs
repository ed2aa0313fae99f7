/*
 * Writes a decoded DRT frame prefix data list v2 message as text fields. The public FormatMessage
 * casts any message to the matching type and passes it to the private overload. That overload
 * decodes the message, invokes any FormatMessage found by reflection, then writes the task ID, the
 * stated frame prefix count and one nested IE per list entry, in that order.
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

    [MessageAttribute(MessageIdentity.DrtDcdFramePrefixDataListVersion2)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("DRT FramePrefix Data List v2")]
    public static class DrtFramePrefixDataListVersion2
    {
        /// <summary>
        /// FormatMessage implements the Decoder Framework's message handler interface
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // Set to true for a message of the matching type even when its decode fails and
            // nothing is written.
            bool handled = false;
        
            NORRIRA.Decoder.Messages.Drt.DrtFramePrefixDataListVersion2 ThisMessage = message as NORRIRA.Decoder.Messages.Drt.DrtFramePrefixDataListVersion2;
            if (ThisMessage != null)
            {
                DrtFramePrefixDataListVersion2.FormatMessage(ThisMessage, formatData, context);
                handled = true;
            }
        
            return handled;
        }

        /// <summary>
        /// Custom FormatMessage implementation for DrtFramePrefixDataListVersion2. 
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtFramePrefixDataListVersion2 message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode produces no output from this method.
            if (message.TryDecodeMessage())
            {
                // When the lookup finds a method, it runs statically with the same three
                // arguments, so its output comes before the task ID.
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                {
                    formatData.AddField("Task ID", message.TaskId);
                }
                {
                    // This count is copied from the message field and is never compared with the
                    // list's actual length.
                    formatData.AddField("NumberOfFramePrefixData", message.numberOfFramePrefixData);
                }
                {
                    string arraySeparator = string.Empty;
                    // A null list skips the array entirely, while an empty one still writes an
                    // empty FramePrefixDataList array.
                    if (message.FramePrefixDataList != null)
                    {
                        formatData.BeginArray("FramePrefixDataList", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Drt.IeFramePrefixData arrayItem in message.FramePrefixDataList)
                        {
                            // Every item opens with the same empty separator and holds one
                            // IeFramePrefixData IE; the End calls close IE, item and array in
                            // reverse of their Begin calls.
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
