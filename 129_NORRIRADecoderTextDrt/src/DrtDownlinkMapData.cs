/*
 * Turns a decoded DRT downlink-map data list message into formatted text output. The public
 * FormatMessage type-checks a generic Message and passes it to the private overload. That overload
 * decodes the message, runs a format method found by reflection in this assembly, then writes the
 * element count and one information element per list entry. Nothing at all is written when
 * decoding fails.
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
    /// MessageAttribute binds this formatter to message identity 29189, and DisplayName supplies
    /// its readable title.
    /// </summary>
    [DisplayName("DRT DownlinkMap Data List"), MessageAttribute((MessageIdentity)29189), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DrtDownlinkMapData
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtDownlinkMapData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The method lookup searches only the executing assembly; if it returns null the
                // invoke is skipped and the count and list are still written.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 12415), Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(gnga8s.qfuvok("", 8267), message.numberOfDownlinkMapData);
                string index = string.Empty;
                // When the list is null no array is opened, so the output can hold the count field
                // with no entries beside it.
                if (message.DownlinkMapDataList != null)
                {
                    formatData.BeginArray(gnga8s.qfuvok("", 13997), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Drt.IeDownlinkMapData data in message.DownlinkMapDataList)
                    {
                        // Each entry nests as array item, then IE with name and value text, then
                        // the entry's own fields; the End calls run in reverse order so every
                        // level is closed before the next entry begins.
                        formatData.BeginArrayItem(index);
                        formatData.BeginIE(IeDownlinkMapData.GetName(data), IeDownlinkMapData.GetValueText(data));
                        IeDownlinkMapData.FormatIE(data, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Returns true only when the message is a DrtDownlinkMapData; any other type, or null,
        /// yields false and writes nothing.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Drt.DrtDownlinkMapData messageObject = message as NORRIRA.Decoder.Messages.Drt.DrtDownlinkMapData;
            if (messageObject != null)
            {
                FormatMessage(messageObject, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
