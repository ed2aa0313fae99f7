/*
 * Writes an HS-DSCH throughput message as a single Data Throughput field. The public FormatMessage
 * accepts only this message type and passes it to the private overload. That overload decodes the
 * message and runs any CustomFormat hook before adding the field.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.TVP_HS_DSCH_THROUGHPUT), DisplayName("HS DSCH Throughput"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpHsDschThroughput
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpHsDschThroughput message, FormatData formatData, TextDecoderContext context)
        {
            // Decoding must succeed before the hook runs or the field is added; on failure the
            // output stays empty.
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("CustomFormat" ?? "", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Data Throughput" ?? "", message.DataThroughput);
            }
        }

        /// <summary>
        /// A true result means only that the type matched, not that decoding succeeded.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpHsDschThroughput actualMessage)
            {
                FormatMessage(actualMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
