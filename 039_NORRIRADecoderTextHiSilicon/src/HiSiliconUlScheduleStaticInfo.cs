/*
 * Turns a decoded uplink schedule statistics message into formatted text fields. The public
 * FormatMessage checks the message's runtime type and hands matches to the private overload, which
 * decodes the message and then runs a shared formatter found by reflection. After that it writes
 * the message ID, four optional lists of ushort values and a nested modulation-count element into
 * formatData. Begin and End calls on formatData must stay paired and in this order.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Provides formatting for a UL Schedule Static Info message.
    /// </summary>
    [Message(MessageIdentity.HiSilicon_Ul_Schedule_Static_Info)]
    [DisplayName("UL Schedule Static Info")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconUlScheduleStaticInfo
    {
        /// <summary>
        /// Formats this message.
        /// </summary>
        /// <param name="message">The decoded message.</param>
        /// <param name="formatData">A sink in which to store the formatted data.</param>
        /// <param name="context">The context in which to do the formatting.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUlScheduleStaticInfo message, FormatData formatData, TextDecoderContext context)
        {

            // A message that fails to decode adds nothing to formatData, but the public overload
            // still reports it as handled.
            if (!message.TryDecodeMessage())
                return;

            // The shared formatter is looked up by name in this assembly and invoked as a static
            // method with the same three arguments. If the lookup yields null, only this class's
            // own fields are written.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("HiSilicon.V3", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
                formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

            formatData.AddField("Message Id", message.MessageId);
            // Each list is written only when it is non-null. A non-null empty list still produces
            // an empty array node. For example, UlMcsCount {3, 0, 12} gives three childless items
            // labelled "3", "0" and "12".
            if (message.UlMcsCount != null)
            {
                formatData.BeginArray("Ul Mcs Count", string.Empty);
                string meaning = string.Empty;
                ushort ii = 0;
                foreach (ushort element in message.UlMcsCount)
                {
                    ii = element;
                    meaning = string.Format("{0}", ii);
                    formatData.BeginArrayItem(meaning);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // The value text for the heading comes from GetValueText. FormatIE then writes the
            // element's own fields, so they nest between BeginIE and EndIE.
            formatData.BeginIE("Modulation Count", IeModulationCount.GetValueText(message.ModulationCount));
            IeModulationCount.FormatIE(message.ModulationCount, formatData, context);
            formatData.EndIE();
            if (message.Slot0PrbNum != null)
            {
                formatData.BeginArray("Slot0 Prb Num", string.Empty);
                string meaning = string.Empty;
                ushort ii = 0;
                foreach (ushort element in message.Slot0PrbNum)
                {
                    ii = element;
                    meaning = string.Format("{0}", ii);
                    formatData.BeginArrayItem(meaning);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            
            string meaning2 = string.Empty;
            // Same layout as the Slot0 list, with a separate label variable.
            if (message.Slot1PrbNum != null)
            {
                formatData.BeginArray("Slot1 Prb Num", string.Empty);
                meaning2 = string.Empty;
                ushort jj = 0;
                foreach (ushort element in message.Slot1PrbNum)
                {
                    jj = element;
                    meaning2 = string.Format("{0}", jj);
                    formatData.BeginArrayItem(meaning2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // VrbNum is the last list. When it is null, the output ends after the Slot1 list.
            if (message.VrbNum != null)
            {
                formatData.BeginArray("Vrb Num", string.Empty);
                string meaning = string.Empty;
                ushort ii = 0;
                foreach (ushort element in message.VrbNum)
                {
                    ii = element;
                    meaning = string.Format("{0}", ii);
                    formatData.BeginArrayItem(meaning);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Attempts to format a message with a specific message type.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">A sink in which to store the formatted data.</param>
        /// <param name="context">The context in which to do the formatting.</param>
        /// <returns>
        ///   <c>true</c> if this method formatted the message, <c>false</c> otherwise.
        /// </returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Debug.Assert(formatData != null, "formatData must not be a null reference.");
            Debug.Assert(context != null, "context must not be a null reference.");

            bool oResult = false;

            // The as cast yields null for any other message type, or for a null message, so those
            // cases return false without touching formatData.
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUlScheduleStaticInfo specific = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUlScheduleStaticInfo;
            if (specific != null)
            {
                FormatMessage(specific, formatData, context);
                // True reports only that the type matched, whether or not decoding succeeded.
                oResult = true;
            }

            return oResult;
        }
    }
}
