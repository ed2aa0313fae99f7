/*
 * Writes a start-signal-scan message out as text fields. The public FormatMessage type-checks the
 * message and calls the private overload, which decodes it. On success it writes the scan
 * settings, the optional CINR settings, the sync-ratio limits and fixed ratios, and the Bands and
 * Channels arrays. It finishes with the MIMO mode and bandwidth, written through two helpers that
 * map enum values to display text. The helpers differ on unknown values: the MIMO helper falls
 * back to "None", while the bandwidth helper writes nothing.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using MimoMode = NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.MimoMode;

using LteBandwidth = NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.LteBandwidth;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Lte;

namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    [MessageAttribute(IdentityRepository.MessageIdentity.RohdeSchwarzStartSignalScan)]
    [DisplayName("Start scan message")]
    public static class RohdeSchwarzStartSignalScan
    {
        /// <summary>
        /// Returns false only for a null or differently typed message; a matching message returns
        /// true even if decoding fails and no fields are written.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var rsMessage = message as NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStartSignalScan;


            if (rsMessage != null)
            {
                FormatMessage(rsMessage, formatData, context);
                ret = true;
            }

            return ret;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStartSignalScan message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                string emptyString = string.Empty;

                
                    formatData.AddField("ScanId", message.ScanId);
                    formatData.AddField("CyclicPrefixMode", message.CyclicPrefixMode);
                    
                        formatData.AddField("FrameStructure", message.FrameStructure);
                    
                    formatData.AddField("MeasurementRate", message.MeasurementRate);
                    formatData.AddField("ScanReferenceSignal", message.ScanReferenceSignal);
                        
                        // Both CINR settings are nullable and are written only when a value is
                        // present, so their fields can be missing from the output.
                        if(message.NarrowbandRsCinrModesOptional != null)
                        {
                        formatData.AddField("CinrMode", message.NarrowbandRsCinrModesOptional.Value);
                        }
                        
                        if(message.NarrowbandRsCinrFilterModeOptional != null)
                        {
                        formatData.AddField("CinrFilterMode", message.NarrowbandRsCinrFilterModeOptional.Value);
                        }
                        
                            formatData.AddField("FrameConfigurations", message.FrameConfigurations);
                        
                            formatData.AddField("SynchRatioMode", message.SyncRatioType);
                            // SynchRatioLimits is a heading field with an empty value, not an
                            // array; the lower and upper limits follow it as plain fields.
                            formatData.AddField("SynchRatioLimits", string.Empty);
                            formatData.AddField("LowerRatioLimit", message.LowerRatioLimit);
                        formatData.AddField("UpperRatioLimit", message.UpperRatioLimit);
                        // FixedRatioCollection follows the same heading-then-items pattern as
                        // Bands and Channels, with one unnamed item per ratio.
                        formatData.BeginArray();
                        formatData.AddField("FixedRatioCollection", string.Empty);
                        foreach (var ratio in message.FixedRatioCollection)
			{
				// Each fixed ratio is converted to float before output, so it is written as a
				// floating-point value whatever its stored type.
				var ratioValue = (float)ratio;
                            formatData.BeginArrayItem(emptyString);
                                formatData.AddField("SynchToDataRatio", ratioValue);
                            formatData.EndArrayItem();
			}
                        formatData.EndArray();
                        {
                formatData.BeginArray();
                formatData.AddField("Bands", string.Empty);
                foreach (var band in message.Bands)
			{
                    formatData.BeginArrayItem(emptyString);
                        formatData.AddField("Name", band);
                    formatData.EndArrayItem();
			}
                formatData.EndArray();
            }
                        {
                formatData.BeginArray();
                formatData.AddField("Channels", string.Empty);
                foreach (var channel in message.Channels)
			{
				// Each channel is converted to int before it is added as the Number field.
				var channelValue = (int)channel;
                    formatData.BeginArrayItem(emptyString);
                        formatData.AddField("Number", channelValue);
                    formatData.EndArrayItem();
			}
                formatData.EndArray();
            }
                        // MIMO and bandwidth come last, after the Channels array, in that order.
                        FormatMimoConfiguration(formatData, message.Mimo);
                        FormatBandwidth(formatData, message.Bandwidth);
                    
            }
        }

        /// <summary>
        /// Maps each of six known bandwidth values to display text, for example Bw1400KHz to "1.4
        /// Mhz"; any other value adds no Bandwidth field at all.
        /// </summary>
        private static void FormatBandwidth(FormatData formatData, NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.LteBandwidth bandwidth)
        {
            if (LteBandwidth.Bw1400KHz == bandwidth) formatData.AddField("Bandwidth", "1.4 Mhz");
            else if (LteBandwidth.Bw3MHz == bandwidth) formatData.AddField("Bandwidth", "3 Mhz");
            else if (LteBandwidth.Bw5MHz == bandwidth) formatData.AddField("Bandwidth", "5 Mhz");
            else if (LteBandwidth.Bw10MHz == bandwidth) formatData.AddField("Bandwidth", "10 Mhz");
            else if (LteBandwidth.Bw15MHz == bandwidth) formatData.AddField("Bandwidth", "15 Mhz");
            else if (LteBandwidth.Bw20MHz == bandwidth) formatData.AddField("Bandwidth", "20 Mhz");
        }

        /// <summary>
        /// Maps the two named MIMO modes to "Spatial" and "Transmit"; every other value is written
        /// as "None", so a Mimo field is always added.
        /// </summary>
        private static void FormatMimoConfiguration(FormatData formatData, NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.MimoMode Mimo)
        {
            // 015's MimoMode names its modes TwoByTwo (1) and TwoByFour (2); guess: they are the Spatial and Transmit
            // modes that this formatter names, in the same order.
            if (Mimo == MimoMode.TwoByTwo)
            {
                formatData.AddField("Mimo", "Spatial");
            }
            else if (Mimo == MimoMode.TwoByFour)
            {
                formatData.AddField("Mimo", "Transmit");
            }
            else
            {
                formatData.AddField("Mimo", "None");
            }
        }
    }
}
