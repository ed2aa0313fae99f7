/*
 * Turns a decoded LL1 PDSCH decoding-results message into nested text fields. The public
 * FormatMessage accepts any Message, keeps only this message type and hands it to the private
 * typed overload, which decodes the payload and writes it into formatData. That overload writes
 * the version first, then each optional section that is present. HARQ records, their stream
 * records and each stream's code-block CRCs become nested arrays, and later-layout decoding
 * results go to the Ltver24 or VerGteq24 IE helpers. All output goes through the shared
 * formatData, so each Begin call must be matched by its End call in reverse nesting order.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using DataModel;
    using Decoder.Framework.Text;
    using Messages.Qualcomm;
    using System.Reflection;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.IdentityRepository;


    /// <summary>
    /// Text decoder class for message LteLlPdschDecodingResults.
    /// </summary>
    [Message((MessageIdentity)0xAA32), DisplayName("LL1 PDSCH Decoding Results"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class QualcommLteLlPdschDecodingResults
    {
        #region FormatMessage declarations

        /// <summary>
        /// Format the message, dispatching to the correct "FormatMessage" function for the message version.
        /// </summary>
        /// <param name="context">The text decoder context.</param>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use.</param>
        static void FormatMessage(Messages.Qualcomm.QualcommLteLlPdschDecodingResults message, FormatData formatData, TextDecoderContext context)
        {
            // Nothing is written when decoding fails, yet the public overload still returns true
            // in that case, because it reports only a type match.
            if (message.TryDecodeMessage())
            {
                // A method named "FormatMessage" is looked up in this assembly and, when found,
                // invoked as a static method with the same three arguments, so anything it writes
                // lands in formatData ahead of the Version field.
                var method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);

                // OptionalVersion1 and OptionalVersionGt1 are tested separately rather than with
                // else-if, so the output holds the fields of every section that is non-null.
                if (message.OptionalVersion1 != null)
                {
                    formatData.AddField("ServingCellId", message.OptionalVersion1.ServingCellId);
                    formatData.AddField("StartingSubframeNumber", message.OptionalVersion1.StartingSubframeNumber);
                    formatData.AddField("StartingSystemFrameNumber", message.OptionalVersion1.StartingSystemFrameNumber);
                    formatData.AddField("NumberOfRecords", message.OptionalVersion1.NumberOfRecords);

                    // HARQ array items are opened with this empty string as their label, so each
                    // item is told apart only by its fields.
                    string HarqRecords = string.Empty;
                    if(message.OptionalVersion1.HarqRecords != null)
                    {
                        // HarqRecords is enumerated exactly as decoded; the NumberOfRecords field
                        // written above does not bound or check this loop.
                        formatData.BeginArray("HarqRecords", string.Empty);
                        foreach (Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement HarqRecordsElements in message.OptionalVersion1.HarqRecords)
                        {
                            formatData.BeginArrayItem(HarqRecords);
                            formatData.AddField("SubframeOffset", HarqRecordsElements.SubframeOffset);
                            formatData.AddField("SystemInformationMsgNumber", HarqRecordsElements.SystemInformationMsgNumber);
                            formatData.AddField("HarqId", HarqRecordsElements.HarqId);
                            formatData.AddField("PdschChannelId", HarqRecordsElements.PdschChannelId);
                            formatData.AddField("SystemInformationMask", HarqRecordsElements.SystemInformationMask);
                            formatData.AddField("NumberOfStreamsMinus1", HarqRecordsElements.NumberOfStreamsMinus1);

                            string StreamRecords = string.Empty;
                            if(HarqRecordsElements.StreamRecords != null)
                            {
                                // The stream array nests inside the current HARQ item, so it must
                                // be closed before that item's EndArrayItem or the nesting in
                                // formatData would be unbalanced.
                                formatData.BeginArray("StreamRecords", string.Empty);
                                foreach (Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement StreamRecordsElements in HarqRecordsElements.StreamRecords)
                                {
                                    formatData.BeginArrayItem(StreamRecords);

                                    string TransportBlockCrc = string.Empty;
                                    // The CRC is written as its formatted string text rather than
                                    // as the raw value.
                                    TransportBlockCrc = string.Format("{0}", StreamRecordsElements.TransportBlockCrc);
                                    formatData.AddField("TransportBlockCrc", TransportBlockCrc);

                                    string CodeBlocks = string.Empty;
                                    if(StreamRecordsElements.CodeBlocks != null)
                                    {
                                        formatData.BeginArray("CodeBlocks", string.Empty);
                                        // Each code-block CRC becomes the label of its own array
                                        // item, and the item gets no fields; for example, three
                                        // CRC entries give three empty items labelled with the
                                        // three CRC texts.
                                        foreach(LteTransportBlockCrc Ele in StreamRecordsElements.CodeBlocks)
                                        {
                                            CodeBlocks = string.Format("{0}",Ele);
                                            formatData.BeginArrayItem(CodeBlocks);
                                            formatData.EndArrayItem();                                            
                                        }      
                                        formatData.EndArray();
                                    }

                                    // These per-stream fields come after the code-block array, so
                                    // they appear after it inside the same stream item.
                                    formatData.AddField("Ndi", StreamRecordsElements.Ndi);
                                    formatData.AddField("CodeBlockSizePlusInBits", StreamRecordsElements.CodeBlockSizePlusInBits);
                                    formatData.AddField("NumCodeBlockPlus", StreamRecordsElements.NumCodeBlockPlus);
                                    formatData.AddField("CodeBlockSizeMinusInBits", StreamRecordsElements.CodeBlockSizeMinusInBits);
                                    formatData.AddField("NumCodeBlockMinus", StreamRecordsElements.NumCodeBlockMinus);
                                    formatData.AddField("RetransmissionNumber", StreamRecordsElements.RetransmissionNumber);
                                    formatData.AddField("Rvid", StreamRecordsElements.Rvid);
                                    formatData.AddField("CompandingStats", StreamRecordsElements.CompandingStats);

                                    string HarqCombining = string.Empty;
                                    HarqCombining = string.Format("{0}", StreamRecordsElements.HarqCombining);
                                    formatData.AddField("HarqCombining", HarqCombining);

                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }

                // The two sub-sections below are also tested independently; if both were present,
                // NumberOfRecords would be written once for each.
                if (message.OptionalVersionGt1 != null)
                {
                    formatData.AddField("ServingCellId", message.OptionalVersionGt1.ServingCellId);

                    formatData.AddField("StartingSubframeNumber", message.OptionalVersionGt1.StartingSubframeNumber);
                    formatData.AddField("StartingSystemFrameNumber", message.OptionalVersionGt1.StartingSystemFrameNumber);

                    if(message.OptionalVersionGt1.OptionalVerLt24 != null)
                    {
                        formatData.AddField("NumberOfRecords", message.OptionalVersionGt1.OptionalVerLt24.NumberOfRecords);

                        // The helper supplies the IE's name and value text, and FormatIE writes
                        // its children between BeginIE and EndIE so they nest under that IE.
                        formatData.BeginIE(IeQualcommPdschDecodingResultLtver24.GetName(message.OptionalVersionGt1.OptionalVerLt24.decodingResult),
                                IeQualcommPdschDecodingResultLtver24.GetValueText(message.OptionalVersionGt1.OptionalVerLt24.decodingResult));
                        IeQualcommPdschDecodingResultLtver24.FormatIE(message.OptionalVersionGt1.OptionalVerLt24.decodingResult, formatData, context);
                        formatData.EndIE();
                    }

                    if(message.OptionalVersionGt1.OptionalVerGtEq24 != null)
                    {
                        formatData.AddField("UeCategory", message.OptionalVersionGt1.OptionalVerGtEq24.UeCategory);

                        formatData.AddField("NumDlHarq", message.OptionalVersionGt1.OptionalVerGtEq24.NumDlHarq);
                        formatData.AddField("TmMode", message.OptionalVersionGt1.OptionalVerGtEq24.TmMode);

                        string CarrierIndex = string.Empty;
                        // The raw carrier index is mapped through CarrierIndexTable, and the
                        // looked-up result is written as text.
                        CarrierIndex = string.Format("{0}", Tables.CarrierIndexTable.Lookup(message.OptionalVersionGt1.OptionalVerGtEq24.CarrierIndex));
                        formatData.AddField("CarrierIndex", CarrierIndex);

                        formatData.AddField("NumberOfRecords", message.OptionalVersionGt1.OptionalVerGtEq24.NumberOfRecords);

                        // This follows the same BeginIE, FormatIE, EndIE pattern as the Ltver24
                        // branch, using the VerGteq24 helper for this section's result.
                        formatData.BeginIE(IeQualcommPdschDecodingResultVerGteq24.GetName(message.OptionalVersionGt1.OptionalVerGtEq24.decodingResult),
                            IeQualcommPdschDecodingResultVerGteq24.GetValueText(message.OptionalVersionGt1.OptionalVerGtEq24.decodingResult));
                        IeQualcommPdschDecodingResultVerGteq24.FormatIE(message.OptionalVersionGt1.OptionalVerGtEq24.decodingResult, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Formats a <see cref="Message"/>.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data to use.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns><see cref="bool"/> indicating if it was a message or not.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            // The as-cast yields null for any other message type, so such messages return false
            // with nothing written to formatData.
            var decodedMessage = message as Messages.Qualcomm.QualcommLteLlPdschDecodingResults;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                // A true result means only that the type matched; it is also set when
                // TryDecodeMessage fails and no fields are written.
                result = true;
            }

            return result;
        }
    }
}
