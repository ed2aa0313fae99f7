/*
 * Formats an HSDPA Ack/Nack/DTX message as an array with one item per decoded element. Each item
 * holds the HARQ value together with its text from TvpHarqTypeTable, and the Is New Rep flag. The
 * public FormatMessage filters by type, and the private overload decodes the message and runs any
 * CustomFormat hook before the array.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.TVP_HSDPA_ACK_NACK_DTX), DisplayName("HSDPA Ack, Nack, DTX"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpHsdpaAckNackDtx
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("CustomFormat" ?? "", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string text2 = string.Empty;
                if (message.AckNackDtxArray != null)
                {
                    // The array and every item are opened with empty labels, so items are told
                    // apart only by their fields. A null array writes nothing, and an empty one
                    // writes an array with no items.
                    formatData.BeginArray("" ?? "", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement t2 in message.AckNackDtxArray)
                    {
                        formatData.BeginArrayItem(text2);
                        // Shows the raw value followed by its table text; for example, Harq 3
                        // gives "3 (" + Lookup(3) + ")".
                        formatData.AddField("HARQ Id" ?? "", string.Format("{0} ({1})", t2.Harq, Tables.TvpHarqTypeTable.Lookup(t2.Harq)), new object[0]);
                        formatData.AddField("Is New Rep" ?? "", t2.IsNewRep);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Returns false for null or any other message type, and true otherwise, whatever the
        /// outcome of decoding.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx actualMessage)
            {
                FormatMessage(actualMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
