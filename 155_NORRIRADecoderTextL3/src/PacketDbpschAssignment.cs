/*
 * Turns a Packet DBPSCH Assignment message into text fields and nested sections in a FormatData.
 * The public FormatMessage accepts any Message, casts it, and passes a matching one to the private
 * overload, which does nothing unless the message decodes. That overload first invokes, through
 * reflection, the FormatMessage found for the type name
 * "NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", so its output precedes this message's own
 * fields. It then writes page mode, persistence level and each optional part that is present. Each
 * BeginIE is paired with an EndIE so that nesting stays balanced.
 */
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// <see cref="NORRIRA.Decoder.Messages.L3.PacketDbpschAssignment" /> extension methods.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [global::System.ComponentModel.DisplayName("Packet DBPSCH Assignment")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PacketDbpschAssignment)]
    public static class PacketDbpschAssignment
    {
        /// <summary>
        /// Formats the specified message
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketDbpschAssignment message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails nothing is written to formatData, yet the public overload still
            // returns true.
            if (message.TryDecodeMessage())
            {
                // Format decoded message
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                // If no method is found, the shared part is skipped but the message-specific
                // fields are still written; the argument array must follow the (message,
                // formatData, context) parameter order.
                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });          

                // Page mode and persistence level are not wrapped in BeginIE/EndIE here, so their
                // output sits at the current nesting level.
                IePageMode.FormatIE(message.PageMode, formatData, context);
                
                IePersistenceLevelWrapper.FormatIE(message.PersistenceLevel, formatData, context);
                
                if (message.OptionalglobalTfi != null)
                {
                    // The section title and value text come from the IE itself; the EndIE below
                    // closes it so later fields are not nested inside.
                    formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalglobalTfi), IeGlobalTFI.GetValueText(message.OptionalglobalTfi));
                    IeGlobalTFI.FormatIE(message.OptionalglobalTfi, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalNOT_TFI != null)
                {
                    // The G-RNTI and the packet request reference are checked separately, so
                    // either, both or neither may appear.
                    if (message.OptionalNOT_TFI.Optionalgrnti != null)
                    {
                        formatData.BeginIE(IeG_RNTI.GetName(message.OptionalNOT_TFI.Optionalgrnti), IeG_RNTI.GetValueText(message.OptionalNOT_TFI.Optionalgrnti));
                        IeG_RNTI.FormatIE(message.OptionalNOT_TFI.Optionalgrnti, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalNOT_TFI.Optionalprr != null)
                    {
                        formatData.BeginIE(IePacketRequestReference.GetName(message.OptionalNOT_TFI.Optionalprr), IePacketRequestReference.GetValueText(message.OptionalNOT_TFI.Optionalprr));
                        IePacketRequestReference.FormatIE(message.OptionalNOT_TFI.Optionalprr, formatData, context);
                        formatData.EndIE();
                    }
                }

                // The non-distribution contents are formatted without an enclosing section of
                // their own.
                if (message.Optionalcontents != null)
                {
                    IePacketDbpschAssignment_NonDistributionPart.FormatIE(message.Optionalcontents, formatData, context);
                }
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoder context.</param>
        /// <returns>True on format handled; otherwise, false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            // The as cast gives null for any other message type and for a null message, so
            // returning false lets the caller try another formatter.
            NORRIRA.Decoder.Messages.L3.PacketDbpschAssignment msg = message as NORRIRA.Decoder.Messages.L3.PacketDbpschAssignment;
            if (msg != null)
            {
                // The result becomes true as soon as the type matches, whether or not decoding
                // succeeds.
                FormatMessage(msg, formatData, context);
                // Mark result as format has handled
                result = true;
            }

            return result;
        }
    }
}
