/*
 * Writes a scan-results message as a frequency count followed by an array of per-frequency
 * entries, each formatted by the scan-frequency IE helper. Decoding and a reflected helper
 * formatter run first; the public overload reports only whether the message type matched.
 */
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Decoder.Text.Nokia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)38303)]
    [DisplayName("Wcdma Scan Results")]
    public static class NokiaWcdmaScanResults
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaScanResults message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            // The helper is found by its full type name in this assembly; if it is absent, only
            // the fields below are written.
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaWcdmaScanResults", Assembly.GetExecutingAssembly());
            if (methodInfo != null)
            {
                methodInfo.Invoke(null, new object[] {message, formatData, context});
            }
            // The count is written as decoded and is not compared with the array length.
            formatData.AddField("NumberOfFrequencies", message.NumberOfFrequencies);
            // The same empty separator is passed to every item, so no separator text is added
            // between items.
            string itemSeparator = string.Empty;
            if (message.Frequency_ARRAY != null)
            {
                // The array is written only when present; a non-null empty array gives an opened
                // and closed array with no items.
                formatData.BeginArray("Frequency", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Nokia.IeScanFrequencyInfo item in message.Frequency_ARRAY)
                {
                    formatData.BeginArrayItem(itemSeparator);
                    // Each item is wrapped in an array item and an IE block, closed in reverse
                    // order: EndIE before EndArrayItem.
                    formatData.BeginIE(IeScanFrequencyInfo.GetName(item), IeScanFrequencyInfo.GetValueText(item));
                    IeScanFrequencyInfo.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// A null message or any other type gives false; true only means the type matched.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaScanResults nokiaWcdmaScanResults = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaScanResults;
            if (nokiaWcdmaScanResults != null)
            {
                FormatMessage(nokiaWcdmaScanResults, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
