/*
 * Renders a decoded BCCH-BCH System Information message as text. The public entry narrows a
 * generic Message to this type and calls the private overload. After a successful decode, that
 * overload runs the BCH downlink base formatter found by reflection and then writes the mandatory
 * sfn-Prime IE. Next it adds a payload field that names the segment alternative taken from the
 * numeric _choice_2. Finally it writes the IEs of whichever alternative members are non-null. The
 * label and the printed IEs come from two separate sources: _choice_2 chooses the label, while
 * null checks decide which IEs appear.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <content> DecodedMessage type definition </content>
    [Obfuscation(Exclude = true, Feature = "renaming"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("System Information (BCCH-BCH)")]
    [MessageAttribute(MessageIdentity.WcdmaRrcSystemInformationBch)]
    public static class SystemInformationBch
    {
        /// <summary>
        /// Converts the message into a textual representation
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatting data object</param>
        /// <param name="context">The text decoding context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformationBch message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes nothing, not even sfn-Prime or the payload label, while the
            // public entry still returns true.
            if (message.TryDecodeMessage())
            {
                //------------------------------------------------
                // Call super class formatting
                //------------------------------------------------
                var baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcBcchBchDownlinkMessage", Assembly.GetExecutingAssembly());

                if (baseFormatMessageMethod != null)
                {
                    baseFormatMessageMethod.Invoke(null,
                                      new object[]
                                        {
                                              message,
                                              formatData,
                                              context
                                        });
                }

                // sfn-Prime is mandatory and is always written before the payload label.
                formatData.BeginIE("sfn-Prime", IeSFN_Prime.GetValueText(message.sfn_Prime));
                IeSFN_Prime.FormatIE(message.sfn_Prime, formatData, context);
                formatData.EndIE();
                // Every branch of the chain below assigns valueName, so the empty starting value
                // never reaches the output.
                string valueName = String.Empty;
                // Maps _choice_2 to its alternative name, and this mapping must stay in the same
                // order as the alternatives: for example, 4 gives "lastAndFirst" and 15 gives
                // "spare1", while any value outside 0 to 15, such as 16 or -1, gives "ERROR
                // Unknown choice".
                if (message._choice_2 == 0)
                    valueName = "noSegment";
                else if (message._choice_2 == 1)
                    valueName = "firstSegment";
                else if (message._choice_2 == 2)
                    valueName = "subsequentSegment";
                else if (message._choice_2 == 3)
                    valueName = "lastSegmentShort";
                else if (message._choice_2 == 4)
                    valueName = "lastAndFirst";
                else if (message._choice_2 == 5)
                    valueName = "lastAndComplete";
                else if (message._choice_2 == 6)
                    valueName = "lastAndCompleteAndFirst";
                else if (message._choice_2 == 7)
                    valueName = "completeSIB-List";
                else if (message._choice_2 == 8)
                    valueName = "completeAndFirst";
                else if (message._choice_2 == 9)
                    valueName = "completeSIB";
                else if (message._choice_2 == 10)
                    valueName = "lastSegment";
                else if (message._choice_2 == 11)
                    valueName = "spare5";
                else if (message._choice_2 == 12)
                    valueName = "spare4";
                else if (message._choice_2 == 13)
                    valueName = "spare3";
                else if (message._choice_2 == 14)
                    valueName = "spare2";
                else if (message._choice_2 == 15)
                    valueName = "spare1";
                else
                    valueName = "ERROR Unknown choice";
                // payload is a plain field, not an IE bracket, and it is written even when the
                // label is the unknown-choice text.
                formatData.AddField("payload", valueName);
                if (message.OptionalnoSegment != null)
                {
                }

                // Each alternative is tested on its own, without reference to _choice_2, so the
                // IEs shown follow the non-null members; if several were set, all of them would
                // print, in this fixed order.
                if (message.OptionalfirstSegment != null)
                {
                    // A standalone firstSegment uses IeFirstSegment, while the combined
                    // alternatives below format their firstSegment with IeFirstSegmentShort.
                    formatData.BeginIE("firstSegment", IeFirstSegment.GetValueText(message.OptionalfirstSegment));
                    IeFirstSegment.FormatIE(message.OptionalfirstSegment, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalsubsequentSegment != null)
                {
                    formatData.BeginIE("subsequentSegment", IeSubsequentSegment.GetValueText(message.OptionalsubsequentSegment));
                    IeSubsequentSegment.FormatIE(message.OptionalsubsequentSegment, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionallastSegmentShort != null)
                {
                    formatData.BeginIE("lastSegmentShort", IeLastSegmentShort.GetValueText(message.OptionallastSegmentShort));
                    IeLastSegmentShort.FormatIE(message.OptionallastSegmentShort, formatData, context);
                    formatData.EndIE();
                }

                // A combined alternative opens no IE of its own: its parts are written as sibling
                // IEs, and the payload label above is the only place its name appears.
                if (message.OptionallastAndFirst != null)
                {
                    // Inside lastAndFirst, the IE named lastSegmentShort is filled from the member
                    // of the same name and formatted with IeLastSegmentShort, just like the
                    // standalone alternative.
                    formatData.BeginIE("lastSegmentShort", IeLastSegmentShort.GetValueText(message.OptionallastAndFirst.lastSegmentShort));
                    IeLastSegmentShort.FormatIE(message.OptionallastAndFirst.lastSegmentShort, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("firstSegment", IeFirstSegmentShort.GetValueText(message.OptionallastAndFirst.firstSegment));
                    IeFirstSegmentShort.FormatIE(message.OptionallastAndFirst.firstSegment, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionallastAndComplete != null)
                {
                    formatData.BeginIE("lastSegmentShort", IeLastSegmentShort.GetValueText(message.OptionallastAndComplete.lastSegmentShort));
                    IeLastSegmentShort.FormatIE(message.OptionallastAndComplete.lastSegmentShort, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("completeSIB-List", IeCompleteSIB_List.GetValueText(message.OptionallastAndComplete.completeSIB_List));
                    IeCompleteSIB_List.FormatIE(message.OptionallastAndComplete.completeSIB_List, formatData, context);
                    formatData.EndIE();
                }

                // This alternative writes three sibling IEs in a fixed order: lastSegmentShort,
                // completeSIB-List, firstSegment.
                if (message.OptionallastAndCompleteAndFirst != null)
                {
                    formatData.BeginIE("lastSegmentShort", IeLastSegmentShort.GetValueText(message.OptionallastAndCompleteAndFirst.lastSegmentShort));
                    IeLastSegmentShort.FormatIE(message.OptionallastAndCompleteAndFirst.lastSegmentShort, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("completeSIB-List", IeCompleteSIB_List.GetValueText(message.OptionallastAndCompleteAndFirst.completeSIB_List));
                    IeCompleteSIB_List.FormatIE(message.OptionallastAndCompleteAndFirst.completeSIB_List, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("firstSegment", IeFirstSegmentShort.GetValueText(message.OptionallastAndCompleteAndFirst.firstSegment));
                    IeFirstSegmentShort.FormatIE(message.OptionallastAndCompleteAndFirst.firstSegment, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalcompleteSIB_List != null)
                {
                    formatData.BeginIE("completeSIB-List", IeCompleteSIB_List.GetValueText(message.OptionalcompleteSIB_List));
                    IeCompleteSIB_List.FormatIE(message.OptionalcompleteSIB_List, formatData, context);
                    formatData.EndIE();
                }

                // completeAndFirst writes completeSIB-List before firstSegment, which is the
                // reverse of the order used by lastAndFirst, where the first segment comes after
                // the last one.
                if (message.OptionalcompleteAndFirst != null)
                {
                    formatData.BeginIE("completeSIB-List", IeCompleteSIB_List.GetValueText(message.OptionalcompleteAndFirst.completeSIB_List));
                    IeCompleteSIB_List.FormatIE(message.OptionalcompleteAndFirst.completeSIB_List, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("firstSegment", IeFirstSegmentShort.GetValueText(message.OptionalcompleteAndFirst.firstSegment));
                    IeFirstSegmentShort.FormatIE(message.OptionalcompleteAndFirst.firstSegment, formatData, context);
                    formatData.EndIE();
                }

                // completeSIB, a single SIB, uses IeCompleteSIB, while completeSIB-List uses
                // IeCompleteSIB_List; the two names differ only by their suffix.
                if (message.OptionalcompleteSIB != null)
                {
                    formatData.BeginIE("completeSIB", IeCompleteSIB.GetValueText(message.OptionalcompleteSIB));
                    IeCompleteSIB.FormatIE(message.OptionalcompleteSIB, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionallastSegment != null)
                {
                    // lastSegment is formatted with IeLastSegment, which is distinct from the
                    // IeLastSegmentShort used for every lastSegmentShort above.
                    formatData.BeginIE("lastSegment", IeLastSegment.GetValueText(message.OptionallastSegment));
                    IeLastSegment.FormatIE(message.OptionallastSegment, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalspare5 != null)
                {
                }

                if (message.Optionalspare4 != null)
                {
                }

                if (message.Optionalspare3 != null)
                {
                }

                if (message.Optionalspare2 != null)
                {
                }

                if (message.Optionalspare1 != null)
                {
                }
            }
        }

        /// <summary>
        /// Message format entry point
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatting data object</param>
        /// <param name="context">The text decoding context</param>
        /// <returns>True if format accepted the message, else False</returns>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            // as returns null for a null message or any other message type; false is then returned
            // and formatData is not touched.
            var decodedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformationBch;

            if (decodedMessage != null)
            {
                // The specific static type of decodedMessage makes this call bind to the private
                // overload, not to this public entry.
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
