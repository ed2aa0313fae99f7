/*
 * Formats a PRACH message that may carry a version 2 block, a version 1 block, or both. After
 * decoding and any CustomFormat hook, each present sub-element is written through the same three
 * steps: BeginIE with the element's name and value text, FormatIE for its contents, then EndIE.
 * The version 2 block is written first. Within each block the elements appear in a fixed order,
 * and absent optional elements are skipped.
 */
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.TVP_L1_PRACH_NORRIRA), DisplayName("PRACH"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpL1PrachNORRIRA
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachNORRIRA message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("CustomFormat" ?? "", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                // Version 2 output is written before version 1. If both are present, both appear
                // in this order.
                if (message.OptionalVersion2 != null)
                {
                    // The preamble is formatted whenever the version 2 block exists, with no
                    // separate null check. The optional elements that follow do have checks.
                    formatData.BeginIE(IeTvpA2PrachPreambleVersion2.GetName(message.OptionalVersion2.PrachPreamble), IeTvpA2PrachPreambleVersion2.GetValueText(message.OptionalVersion2.PrachPreamble));
                    IeTvpA2PrachPreambleVersion2.FormatIE(message.OptionalVersion2.PrachPreamble, formatData, context);
                    formatData.EndIE();
                    // Every BeginIE must be matched by EndIE before the next element begins, so
                    // each element stays a sibling rather than nesting inside the one before.
                    if (message.OptionalVersion2.OptionalAichReceived != null)
                    {
                        formatData.BeginIE(IeTvpA2AICHReceivedVersion2.GetName(message.OptionalVersion2.OptionalAichReceived), IeTvpA2AICHReceivedVersion2.GetValueText(message.OptionalVersion2.OptionalAichReceived));
                        IeTvpA2AICHReceivedVersion2.FormatIE(message.OptionalVersion2.OptionalAichReceived, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion2.OptionalPrachMessage != null)
                    {
                        formatData.BeginIE(IeTvpA2PRACHMessage.GetName(message.OptionalVersion2.OptionalPrachMessage), IeTvpA2PRACHMessage.GetValueText(message.OptionalVersion2.OptionalPrachMessage));
                        IeTvpA2PRACHMessage.FormatIE(message.OptionalVersion2.OptionalPrachMessage, formatData, context);
                        formatData.EndIE();
                    }
                }
                // The version 1 block has no required element. Preamble, AICH timeout, AICH
                // received and PRACH message are each written only if present, in that order.
                if (message.OptionalVersion1 != null)
                {
                    // This is a different preamble type from the version 2 one, so the version 1
                    // formatter helper is used.
                    if (message.OptionalVersion1.OptionalPrachPreamble != null)
                    {
                        formatData.BeginIE(IeTvpA2PrachPreambleVersion1.GetName(message.OptionalVersion1.OptionalPrachPreamble), IeTvpA2PrachPreambleVersion1.GetValueText(message.OptionalVersion1.OptionalPrachPreamble));
                        IeTvpA2PrachPreambleVersion1.FormatIE(message.OptionalVersion1.OptionalPrachPreamble, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion1.OptionalAichTimeout != null)
                    {
                        formatData.BeginIE(IeTvpA2AICHTimeout.GetName(message.OptionalVersion1.OptionalAichTimeout), IeTvpA2AICHTimeout.GetValueText(message.OptionalVersion1.OptionalAichTimeout));
                        IeTvpA2AICHTimeout.FormatIE(message.OptionalVersion1.OptionalAichTimeout, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion1.OptionalAichReceived != null)
                    {
                        formatData.BeginIE(IeTvpA2AICHReceivedVersion1.GetName(message.OptionalVersion1.OptionalAichReceived), IeTvpA2AICHReceivedVersion1.GetValueText(message.OptionalVersion1.OptionalAichReceived));
                        IeTvpA2AICHReceivedVersion1.FormatIE(message.OptionalVersion1.OptionalAichReceived, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion1.OptionalPrachMessage != null)
                    {
                        // The PRACH message element uses the same IeTvpA2PRACHMessage formatter as
                        // in version 2, so both versions render it alike.
                        formatData.BeginIE(IeTvpA2PRACHMessage.GetName(message.OptionalVersion1.OptionalPrachMessage), IeTvpA2PRACHMessage.GetValueText(message.OptionalVersion1.OptionalPrachMessage));
                        IeTvpA2PRACHMessage.FormatIE(message.OptionalVersion1.OptionalPrachMessage, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true for a matching message even when decoding yields no output. Any other type
        /// or null returns false.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachNORRIRA actualMessage)
            {
                FormatMessage(actualMessage, formatData, context);
                success = true;
            }
            return success;
        }
    }
}
