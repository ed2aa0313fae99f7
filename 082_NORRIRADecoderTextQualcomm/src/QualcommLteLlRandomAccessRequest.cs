/*
 * Writes a decoded ML1 random access request as text fields. The public FormatMessage filters by
 * message type and passes matching messages to the private typed overload, which decodes the
 * payload and writes the version followed by the fields of OptionalVersion3. Inside that section,
 * the nested OptionalVersion4, the OptionalFRa group and OptionalVersion5 each add fields only
 * when present. Several raw values are turned into text through lookup tables before being
 * written.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using DataModel;
    using Decoder.Framework.Text;
    using Messages.Qualcomm;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class for ML1 Random Access Request.
    /// </summary>
    [Message((MessageIdentity)0xAA67), DisplayName("ML1 Random Access Request"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteLlRandomAccessRequest
    {
        #region FormatMessage declarations

        /// <summary>
        /// Format the message, dispatching to the correct 'FormatMessage' function for the message
        /// version
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use.</param>
        /// <param name="context">The text decoder context.</param>
        static void FormatMessage(Messages.Qualcomm.QualcommLteLlRandomAccessRequest message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode leaves formatData untouched, while the public overload still returns
            // true.
            if (message.TryDecodeMessage())
            {
                // A same-named static method found in this assembly writes its output ahead of the
                // Version field.
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                // Every remaining field sits inside OptionalVersion3, so when it is null only
                // Version is written.
                if (message.OptionalVersion3 != null)
                {
                    formatData.AddField("PreambleSequence", message.OptionalVersion3.PreambleSequence);
                    formatData.AddField("PhysicalRootIndex", message.OptionalVersion3.PhysicalRootIndex);
                    formatData.AddField("CyclicShift", message.OptionalVersion3.CyclicShift);
                    formatData.AddField("PrachTxPower", message.OptionalVersion3.PrachTxPower);
                    formatData.AddField("BetaPrach", message.OptionalVersion3.BetaPrach);
                    formatData.AddField("NRaPrb", message.OptionalVersion3.NRaPrb);
                    formatData.AddField("PreambleFormat", message.OptionalVersion3.PreambleFormat);

                    if (null != message.OptionalVersion3.OptionalVersion4)
                    {
                        string duplexMode = string.Empty;
                        // The raw duplex mode is mapped through SystemDuplexModeTable and written
                        // as the looked-up text.
                        duplexMode = string.Format("{0}", SystemDuplexModeTable.Lookup(message.OptionalVersion3.OptionalVersion4.DuplexMode));
                        formatData.AddField("DuplexMode", duplexMode);
                    }

                    // OptionalFRa guards the whole group: T0Ra, T1Ra and DRa are read through
                    // .Value without checks of their own. Each must therefore have a value
                    // whenever OptionalFRa does, or Nullable.Value throws
                    // InvalidOperationException.
                    int? optionalFRa = message.OptionalVersion3.OptionalFRa;
                    if (optionalFRa != null)
                    {
                        formatData.AddField("OptionalFRa", message.OptionalVersion3.OptionalFRa);

                        string OptionalT0Ra = string.Empty;
                        // T0Ra, T1Ra and DRa go through their own lookup tables and are written as
                        // the looked-up text, while FRa and T2Ra are written as raw values.
                        OptionalT0Ra = string.Format("{0}", ResourceReoccurringTable.Lookup(message.OptionalVersion3.OptionalT0Ra.Value));
                        formatData.AddField("OptionalT0Ra", OptionalT0Ra);

                        string OptionalT1Ra = string.Empty;
                        OptionalT1Ra = string.Format("{0}", RaLocationTable.Lookup(message.OptionalVersion3.OptionalT1Ra.Value));
                        formatData.AddField("OptionalT1Ra", OptionalT1Ra);

                        formatData.AddField("OptionalT2Ra", message.OptionalVersion3.OptionalT2Ra);

                        string OptionalDRa = string.Empty;
                        OptionalDRa = string.Format("{0}", DensityPer10msTable.Lookup(message.OptionalVersion3.OptionalDRa.Value));
                        formatData.AddField("OptionalDRa", OptionalDRa);
                    }

                    // The timing and RA-RNTI fields are written whether or not the FRa group was
                    // present, so they follow it in the output whenever OptionalVersion3 exists.
                    formatData.AddField("PrachTimingSFN", message.OptionalVersion3.PrachTimingSFN);
                    formatData.AddField("PrachTimingSubFn", message.OptionalVersion3.PrachTimingSubFn);
                    formatData.AddField("PrachWindowStartSFN", message.OptionalVersion3.PrachWindowStartSFN);
                    formatData.AddField("PrachWindowStartSubFn", message.OptionalVersion3.PrachWindowStartSubFn);
                    formatData.AddField("PrachWindowEndSFN", message.OptionalVersion3.PrachWindowEndSFN);
                    formatData.AddField("PrachWindowEndSubFn", message.OptionalVersion3.PrachWindowEndSubFn);
                    formatData.AddField("RaRnti", message.OptionalVersion3.RaRnti);

                    // PrachActualTxPower is written last, and only when OptionalVersion5 exists.
                    if (null != message.OptionalVersion3.OptionalVersion5)
                    {
                        formatData.AddField("PrachActualTxPower", message.OptionalVersion3.OptionalVersion5.PrachActualTxPower);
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
            // Any other message type casts to null and returns false with nothing written.
            var decodedMessage = message as Messages.Qualcomm.QualcommLteLlRandomAccessRequest;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                // A true result reports only a type match, not that decoding succeeded.
                result = true;
            }

            return result;
        }
    }
}
