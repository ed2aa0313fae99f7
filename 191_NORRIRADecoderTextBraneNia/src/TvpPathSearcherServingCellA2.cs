/*
 * Formats a path searcher serving cell message as a flat series of fields. The fields are the
 * scrambling code, the delay count, an array of delays, t_start_m, the RSSI as a nested float
 * element, and the PS execution type with its table text. The public FormatMessage filters by
 * type, and the private overload decodes the message and runs any CustomFormat hook before writing
 * the fields in this fixed order.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.TVP_PATH_SEARCHER_SERVING_CELL_A2), DisplayName("Path Searcher Serving Cell (A2)"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPathSearcherServingCellA2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCellA2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("CustomFormat" ?? "", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                // Fields are written in the order they should appear in the output, so reordering
                // these calls changes the display.
                formatData.AddField("Primary Scrambling Code" ?? "", message.PrimaryScramblingCode);
                // The count is shown as decoded and is not compared with the length of DelayList.
                formatData.AddField("Number Of Delays" ?? "", message.NumberOfDelays);
                string text2 = string.Empty;
                if (message.DelayList != null)
                {
                    formatData.BeginArray("Delay" ?? "", string.Empty);
                    foreach (uint num1 in message.DelayList)
                    {
                        // Each delay becomes an array item labelled with its decimal value, for
                        // example "250", with no inner fields.
                        text2 = string.Format("{0}", num1);
                        formatData.BeginArrayItem(text2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("t_start_m" ?? "", message.t_start_m);
                // RSSI is written as a nested element through the little-endian IEEE 754 float
                // helper rather than as a plain field. GetValueText supplies the header text.
                formatData.BeginIE(IeTvpFloatLittleEndian_IEEE754.GetName(message.RSSI), IeTvpFloatLittleEndian_IEEE754.GetValueText(message.RSSI));
                IeTvpFloatLittleEndian_IEEE754.FormatIE(message.RSSI, formatData, context);
                formatData.EndIE();
                // Shows the raw execution type followed by its text from
                // TvpPS_execution_typeTypeTable, as "value (text)".
                formatData.AddField("PS Execution Type" ?? "", string.Format("{0} ({1})", message.PS_execution_type, Tables.TvpPS_execution_typeTypeTable.Lookup(message.PS_execution_type)), new object[0]);
            }
        }

        /// <summary>
        /// A true result means the type matched, not that any fields were written.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCellA2 actualMessage)
            {
                FormatMessage(actualMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
