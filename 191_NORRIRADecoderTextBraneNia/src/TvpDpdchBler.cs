/*
 * Turns a DPDCH BLER message into structured text. The public FormatMessage checks the message
 * type and passes it to the private overload. That overload decodes the message, runs any
 * CustomFormat hook found in this assembly, and then writes one array item per BLER pair. Each
 * item gives the total and failed block counts, rebuilt from high and low halves, and the
 * transport channel ID.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.TVP_DPDCH_BLER), DisplayName("DPDCH BLER"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpDpdchBler
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler message, FormatData formatData, TextDecoderContext context)
        {
            // If decoding fails, nothing is written to formatData.
            if (message.TryDecodeMessage())
            {
                // Any CustomFormat method that is found is invoked as a static call with the same
                // three arguments, so its output comes before the standard fields.
                MethodInfo method = TextUtility.GetFormatMessageMethod("CustomFormat" ?? "", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string text1 = string.Empty;
                if (message.BLERPairArray != null)
                {
                    formatData.BeginArray("Tr Ch ID" ?? "", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement t1 in message.BLERPairArray)
                    {
                        formatData.BeginArrayItem(text1);
                        // The count is High * 65536 + Low, which puts High in the upper 16 bits.
                        // For example, High 2 and Low 5 give 131077, shown as "131077 (0x20005)".
                        formatData.AddField("Num Of Blocks" ?? "", string.Format("{0} (0x{0:X})", t1.NumberOfBlocksHigh * 65536 + t1.NumberOfBlocksLow), new object[0]);
                        formatData.AddField("Num Of Failed Blocks" ?? "", string.Format("{0} (0x{0:X})", t1.NumberOfFailedBlocksHigh * 65536 + t1.NumberOfFailedBlocksLow), new object[0]);
                        formatData.AddField("Tr Ch ID" ?? "", t1.TransportChannelID);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Returns true whenever the message is this type, even if decoding then fails and nothing
        /// is written. Any other type, or null, returns false and leaves formatData untouched.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler actualMessage)
            {
                FormatMessage(actualMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
