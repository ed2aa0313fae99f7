/*
 * Writes a decoded LL1 RACH Tx Report packet as labelled text fields. The public FormatMessage
 * overload accepts a generic Message, casts it, and hands matching packets to the private
 * overload. That overload decodes the packet, runs an optional FormatDecodedMessage method found
 * by reflection, writes the Version, and then writes one group of fields for each version block
 * that is present. The blocks are checked in a fixed order (2, 3, 4or5, 6), and every field is
 * appended to the same formatData, so the output order follows the order of these calls.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;

    /// <summary>
    /// Text formatter for the LL1 RACH Tx Report packet
    /// </summary>
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlRachTxReport)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayNameAttribute(@"LL1 RACH Tx Report")]
    public static class QualcommLteLlRachTxReport
    {
        /// <summary>
        /// Formats a single message
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Provides a set of methods for formatting decoded data</param>
        /// <param name="context">Provides access to the decoding context for a trace</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlRachTxReport message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails, nothing at all is written for the packet, but the public
            // overload still reports true because it checks only the type.
            if (message.TryDecodeMessage())
            {
                // Find the Format Decoded Message to Invoke
                System.Reflection.MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatDecodedMessage", System.Reflection.Assembly.GetExecutingAssembly());

                // Invoke the FormatMessage method if it's defined
                if (method != null)
                {
                    // The method is invoked as a static method (null target), and its arguments
                    // must match this array in count and order. It runs before Version is written,
                    // so any fields it adds come first in the output.
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // Log packet version
                formatData.AddField(@"Version", message.Version);
                    // Each version block is tested on its own rather than with else-if, so if more
                    // than one block were non-null, shared labels such as CurrentSfnSf would
                    // appear once per block.
                    if (message.OptionalVersion2 != null)
                    {
                        formatData.AddField(@"CurrentSfnSf", message.OptionalVersion2.CurrentSfnSf);
                       
                        formatData.AddField(@"Preamble Sequence",message.OptionalVersion2.PreambleSequence);
                        formatData.AddField(@"Cyclic Shift",message.OptionalVersion2.CyclicShift);
                        formatData.AddField(@"Preamble Format",message.OptionalVersion2.PreambleFormat);
                        // The label FirstPrachOpp is bound to the FirstRbPrachOpp property, and
                        // the same pairing is repeated in every block.
                        formatData.AddField(@"FirstPrachOpp",message.OptionalVersion2.FirstRbPrachOpp);
                        formatData.AddField(@"StartRb",message.OptionalVersion2.StartRb);
                        // The dBm value is passed through as decoded and is not converted or
                        // scaled here.
                        formatData.AddField(@"PrachTxPower",message.OptionalVersion2.PrachTransmitPower_dBm);
                        formatData.AddField(@"LogicalRootSeqIndex",message.OptionalVersion2.LogicalRoot_q);
                }
                    // Version 3 has the same nine fields as version 2, plus TxRotator and
                    // TxResampler written last.
                    if (message.OptionalVersion3 != null)
                    {
                        formatData.AddField(@"CurrentSfnSf", message.OptionalVersion3.CurrentSfnSf);
                       
                        formatData.AddField(@"Preamble Sequence",message.OptionalVersion3.PreambleSequence);
                        formatData.AddField(@"Cyclic Shift",message.OptionalVersion3.CyclicShift);
                        formatData.AddField(@"Preamble Format",message.OptionalVersion3.PreambleFormat);
                        formatData.AddField(@"FirstPrachOpp",message.OptionalVersion3.FirstRbPrachOpp);
                        formatData.AddField(@"StartRb",message.OptionalVersion3.StartRb);
                        formatData.AddField(@"PrachTxPower",message.OptionalVersion3.PrachTransmitPower_dBm);
                        formatData.AddField(@"LogicalRootSeqIndex",message.OptionalVersion3.LogicalRoot_q);
                        formatData.AddField(@"TxRotator",message.OptionalVersion3.TxRotator);
                        formatData.AddField(@"TxResampler",message.OptionalVersion3.TxResampler);
                }
                    // This block writes the eight fields shared with version 2, then adds the
                    // fields from whichever of its two nested sub-blocks is non-null.
                    if (message.OptionalVersion4or5 != null)
                    {
                        formatData.AddField(@"CurrentSfnSf", message.OptionalVersion4or5.CurrentSfnSf);
                       
                        formatData.AddField(@"Preamble Sequence",message.OptionalVersion4or5.PreambleSequence);
                        formatData.AddField(@"Cyclic Shift",message.OptionalVersion4or5.CyclicShift);
                        formatData.AddField(@"Preamble Format",message.OptionalVersion4or5.PreambleFormat);
                        formatData.AddField(@"FirstPrachOpp",message.OptionalVersion4or5.FirstRbPrachOpp);
                        formatData.AddField(@"StartRb",message.OptionalVersion4or5.StartRb);
                        formatData.AddField(@"PrachTxPower",message.OptionalVersion4or5.PrachTransmitPower_dBm);
                        formatData.AddField(@"LogicalRootSeqIndex",message.OptionalVersion4or5.LogicalRoot_q);
                        // Version 4 adds the rotator, resampler, frequency-error and PLL
                        // frequency-control-word fields.
                        if (message.OptionalVersion4or5.OptionalVersion4 != null)
                        {
                            formatData.AddField(@"TxRotator",message.OptionalVersion4or5.OptionalVersion4.TxRotator);
                            formatData.AddField(@"TxResampler",message.OptionalVersion4or5.OptionalVersion4.TxResampler);
                            formatData.AddField(@"TxFreqError",message.OptionalVersion4or5.OptionalVersion4.TxFreqError);
                            formatData.AddField(@"TxPllDlFreqError",message.OptionalVersion4or5.OptionalVersion4.TxPllDlFreqError);
                            formatData.AddField(@"TxPllFcwInt",message.OptionalVersion4or5.OptionalVersion4.TxPllFcwInt);
                            formatData.AddField(@"TxPllFcwFrac",message.OptionalVersion4or5.OptionalVersion4.TxPllFcwFrac);
                        }
                        // This check is separate from the version 4 check, so if both sub-blocks
                        // were set, TxResampler would be written twice, with the version 5 value
                        // second.
                        if (message.OptionalVersion4or5.OptionalVersion5 != null)
                        {
                            formatData.AddField(@"TxResampler", message.OptionalVersion4or5.OptionalVersion5.TxResampler);
                        }

                }
                    // Version 6 places a carrier index right after CurrentSfnSf and drops
                    // TxRotator, but keeps TxResampler at the end.
                    if (message.OptionalVersion6 != null)
                    {
                        formatData.AddField(@"CurrentSfnSf", message.OptionalVersion6.CurrentSfnSf);
                        
                        string carrierIndexTwoBits = string.Empty;
                        // The raw carrier index is first mapped through CarrierIndexTwoBitsTable.
                        // The result is then placed into the shared hex-value template, so the
                        // displayed text depends on both the table entry and that template.
                        carrierIndexTwoBits = string.Format(NORRIRA.Decoder.Text.TextDecoderResources.TemplateHexValue, NORRIRA.Decoder.Text.Qualcomm.Tables.CarrierIndexTwoBitsTable.Lookup(message.OptionalVersion6.CarrierIndexTwoBits));
                        formatData.AddField(@"Carrier Index Two Bits", carrierIndexTwoBits);
                        
                        formatData.AddField(@"Preamble Sequence",message.OptionalVersion6.PreambleSequence);
                        formatData.AddField(@"Cyclic Shift",message.OptionalVersion6.CyclicShift);
                        formatData.AddField(@"Preamble Format",message.OptionalVersion6.PreambleFormat);
                        formatData.AddField(@"FirstPrachOpp",message.OptionalVersion6.FirstRbPrachOpp);
                        formatData.AddField(@"StartRb",message.OptionalVersion6.StartRb);
                        formatData.AddField(@"PrachTxPower",message.OptionalVersion6.PrachTransmitPower_dBm);
                        formatData.AddField(@"LogicalRootSeqIndex",message.OptionalVersion6.LogicalRoot_q);
                        formatData.AddField(@"TxResampler", message.OptionalVersion6.TxResampler);
                }
            }
        }

        /// <summary>
        /// Formats the specified generic Message instance.  This generic method determines the appropriate Message subclass for the object passed in as the message parameter then formats it
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Provides a set of methods for formatting decoded data</param>
        /// <param name="context">Provides access to the decoding context for a trace</param>
        /// <returns>True if per the argument is formattable as a QualcommLteLlRachTxReport OtA packet, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            // The as cast returns null for a null message or a message of any other type, so both
            // cases return false without throwing.
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlRachTxReport castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlRachTxReport;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                // True means only that this formatter claimed the message; it does not show that
                // decoding or formatting succeeded.
                result = true;
            }

            return result;
        }
    }
}
