/*
 * Writes a decoded DRT DCD data list message as text fields. The public FormatMessage casts any
 * message to the matching type and passes it to the private overload. That overload decodes the
 * message, runs any FormatMessage method found by reflection, then writes the task ID, the stated
 * count and one nested IE per list entry.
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

    [MessageAttribute(MessageIdentity.DrtDcdData)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("DRT DCD Data List v2")]
    public static class DrtDcdDataListVersion2
    {
        /// <summary>
        /// FormatMessage implements the Decoder Framework's message handler interface
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // Returns true for a matching message even when decoding fails and nothing is written.
            bool handled = false;
        
            NORRIRA.Decoder.Messages.Drt.DrtDcdDataListVersion2 ThisMessage = message as NORRIRA.Decoder.Messages.Drt.DrtDcdDataListVersion2;
            if (ThisMessage != null)
            {
                DrtDcdDataListVersion2.FormatMessage(ThisMessage, formatData, context);
                handled = true;
            }
        
            return handled;
        }

        /// <summary>
        /// Custom FormatMessage implementation for DrtDcdDataListVersion2. 
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtDcdDataListVersion2 message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes nothing, not even the task ID.
            if (message.TryDecodeMessage())
            {
                // Any FormatMessage found in this assembly is called statically with the same
                // three arguments, so its output comes before the fields below.
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                {
                    formatData.AddField("Task ID", message.TaskId);
                }
                {
                    // The count is not checked against the list length.
                    formatData.AddField("NumberOfDcdData", message.numberOfDcdData);
                }
                {
                    string arraySeparator = string.Empty;
                    // A null list writes no array, while an empty list writes an empty one.
                    if (message.DcdDataList != null)
                    {
                        formatData.BeginArray("DcdDataList", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Drt.IeDcdData arrayItem in message.DcdDataList)
                        {
                            // Each entry becomes an array item holding one IeDcdData IE; every
                            // Begin call is closed by its End call in reverse order.
                            formatData.BeginArrayItem(arraySeparator);
                            formatData.BeginIE(IeDcdData.GetName(arrayItem), IeDcdData.GetValueText(arrayItem));
                            IeDcdData.FormatIE(arrayItem, formatData, context);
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
