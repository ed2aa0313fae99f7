/*
 * Formats an L1 SCCPCH BLER message as three separate arrays: transport channel IDs, failed
 * transport block counts and received transport block counts. Each array is written only if it is
 * present. Every item carries its own value as its label and has no fields inside. The public
 * FormatMessage filters by type, and the private overload decodes the message and runs any
 * CustomFormat hook first.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.TVP_L1_SCCPCH_BLER), DisplayName("L1 SCCPCH BLER"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpL1SccpchBler
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpL1SccpchBler message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("CustomFormat" ?? "", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string text1 = string.Empty;
                string text2 = string.Empty;
                // The three arrays are written one after another rather than interleaved. A reader
                // has to match entries by position, so an ID's failed and received counts share
                // its index.
                if (message.TrCh_IDArray != null)
                {
                    formatData.BeginArray("Tr Ch ID" ?? "", string.Empty);
                    foreach (ushort num1 in message.TrCh_IDArray)
                    {
                        // The item label is the value in decimal; for example, channel 12 gives an
                        // item labelled "12".
                        text2 = string.Format("{0}", num1);
                        formatData.BeginArrayItem(text2);
                        // Each item is opened and closed at once, since the label already holds
                        // the whole value.
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                // A null array is skipped entirely, while an empty one still produces an empty "Tr
                // Blks Failed" array.
                if (message.TrBlks_FailedArray != null)
                {
                    formatData.BeginArray("Tr Blks Failed" ?? "", string.Empty);
                    foreach (ushort num2 in message.TrBlks_FailedArray)
                    {
                        text1 = string.Format("{0}", num2);
                        formatData.BeginArrayItem(text1);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string text3 = string.Empty;
                // Same pattern as the two arrays above, applied to the received-block counts.
                if (message.TrBlks_ReceivedArray != null)
                {
                    formatData.BeginArray("Tr Blks Received" ?? "", string.Empty);
                    foreach (ushort num3 in message.TrBlks_ReceivedArray)
                    {
                        text3 = string.Format("{0}", num3);
                        formatData.BeginArrayItem(text3);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Returns false for null or a different message type, and true otherwise, even when
        /// decoding fails.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpL1SccpchBler actualMessage)
            {
                FormatMessage(actualMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
