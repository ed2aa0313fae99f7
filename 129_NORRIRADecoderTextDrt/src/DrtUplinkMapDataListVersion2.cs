/*
 * Formats the version 2 DRT uplink-map data list message. The public FormatMessage checks that the
 * incoming Message is a DrtUplinkMapDataListVersion2 and hands it to the private overload. After a
 * successful decode, that overload invokes a format method found by reflection. It then writes the
 * task id, the uplink-map element count and one information element per list entry. A failed
 * decode leaves formatData untouched.
 */
namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// MessageAttribute maps message identity 29197 to this formatter.
    /// </summary>
    [MessageAttribute((MessageIdentity)29197), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("DRT UplinkMap Data List v2")]
    public static class DrtUplinkMapDataListVersion2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtUplinkMapDataListVersion2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The format method is resolved from the executing assembly on every call; if none
                // is found the reflective step is simply skipped.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 12415), Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // Unlike the non-versioned uplink-map formatter, this message carries a task id,
                // which is written ahead of the count.
                formatData.AddField(gnga8s.qfuvok("", 45185), message.TaskId);
                formatData.AddField(gnga8s.qfuvok("", 59208), message.numberOfUplinkMapData);
                string index = string.Empty;
                // A null list skips the whole array, so only the task id and count are emitted.
                if (message.UplinkMapDataList != null)
                {
                    formatData.BeginArray(gnga8s.qfuvok("", 43342), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Drt.IeUplinkMapData data in message.UplinkMapDataList)
                    {
                        // For each entry the item and IE are opened, the entry formats its own
                        // fields, and both are closed again in reverse order.
                        formatData.BeginArrayItem(index);
                        formatData.BeginIE(IeUplinkMapData.GetName(data), IeUplinkMapData.GetValueText(data));
                        IeUplinkMapData.FormatIE(data, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Returns true only for a DrtUplinkMapDataListVersion2; for other message types or null it
        /// returns false without writing.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Drt.DrtUplinkMapDataListVersion2 messageObject = message as NORRIRA.Decoder.Messages.Drt.DrtUplinkMapDataListVersion2;
            if (messageObject != null)
            {
                FormatMessage(messageObject, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
