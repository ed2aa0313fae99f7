/*
 * Formats an L1 RSSI message by writing its optional scan list as one nested element. After
 * decoding and any CustomFormat hook, the list's name and value text open the element, and
 * IeTvpA2RSSIScan_List.FormatIE fills in its contents before EndIE closes it.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.TVP_L1_RSSI_NORRIRA), DisplayName("L1 RSSI NORRIRA"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpL1RssiNORRIRA
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpL1RssiNORRIRA message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("CustomFormat" ?? "", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                // With no list, only the hook's output, if any, is produced.
                if (message.OptionalList != null)
                {
                    // GetName and GetValueText supply the element's header, while FormatIE writes
                    // its body. All three calls must happen between the same BeginIE and EndIE
                    // pair.
                    formatData.BeginIE(IeTvpA2RSSIScan_List.GetName(message.OptionalList), IeTvpA2RSSIScan_List.GetValueText(message.OptionalList));
                    IeTvpA2RSSIScan_List.FormatIE(message.OptionalList, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Returns true whenever the type matches, regardless of whether decoding succeeded.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpL1RssiNORRIRA actualMessage)
            {
                FormatMessage(actualMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
