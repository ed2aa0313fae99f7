/*
 * Writes a start-GSM-RSSI-scan message out as text fields, using the same two-step pattern as the
 * other scan formatters: the public FormatMessage type-checks the message and the private overload
 * decodes it and writes the fields. After MeasurementRate, nearly everything depends on the
 * optional settings objects. FrontEnds, ResourceAllocation, Bands, the spectrum settings group,
 * Channels and the per-channel details appear only when spectrum measurement settings exist. The
 * power settings group is written on its own whenever it is present. Two stored values are scaled
 * before output.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.RohdeSchwarz;

namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    [MessageAttribute(IdentityRepository.MessageIdentity.RohdeSchwarzStartGsmRssiScan)]
    [DisplayName("Start RSSI Scan message")]
    public static class RohdeSchwarzStartGsmRssiScan
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStartGsmRssiScan message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                string emptyString = string.Empty;

                
                    formatData.AddField("MeasurementRate", message.MeasurementRate);
                    // The whole spectrum block hangs on this check, including Bands and Channels,
                    // so a message without spectrum measurement settings yields only
                    // MeasurementRate and, if present, the power settings.
                    if (message.OptionalSpectrumMeasurementSettings != null)
                    {
                        
                            formatData.AddField("FrontEnds", message.FrontEnds);
                        
                        formatData.AddField("ResourceAllocation", message.ResourceAllocation);
                        formatData.BeginArray();
                        formatData.AddField("Bands", string.Empty);
                        foreach (var band in message.Bands)
			{
							formatData.BeginArrayItem(emptyString);
                                
                                    formatData.AddField("Name", band);
                                
							formatData.EndArrayItem();
			}
                        formatData.EndArray();

                        if (message.OptionalSpectrumMeasurementSettings != null)
                        {
                            // Unlike the list arrays, this group passes its name straight to
                            // BeginArray and writes its fields without array items.
                            formatData.BeginArray("SpectrumMeasurementSettings", string.Empty);
                            
                                formatData.AddField("TimeDetector", message.OptionalSpectrumMeasurementSettings.TimeDetector);
                            
                            
                                // The stored collection time is multiplied by 100 for output, so a
                                // stored 5 is written as 500.
                                formatData.AddField("CollectionTime", message.OptionalSpectrumMeasurementSettings.CollectionTime * 100);
                            
                            formatData.AddField("PowerValuesPerChannel", message.OptionalSpectrumMeasurementSettings.PowerValuesPerChannel);
                            formatData.EndArray();
                        }

                        // Channels come after the spectrum settings group, not directly after
                        // Bands as in the CPICH formatter.
                        formatData.BeginArray();
                        formatData.AddField("Channels", string.Empty);
                        foreach (var channel in message.Channels)
				{
							formatData.BeginArrayItem(emptyString);
                                
                                    formatData.AddField("Number", channel);
                                
							formatData.EndArrayItem();
				}
                        formatData.EndArray();

                        // Per-channel details are optional on their own; when present, each entry
                        // becomes one unnamed item holding nine fields in the order shown.
                        if (message.OptionalChannelMeasurementDetails != null)
                        {
                            formatData.BeginArray();
                            formatData.AddField("ChannelMeasurementDetails", string.Empty);
                            foreach (var channel in message.OptionalChannelMeasurementDetails)
			{
						formatData.BeginArrayItem(emptyString);
                                    
                                        formatData.AddField("Channel", channel.Channel);
                                        formatData.AddField("SchPower", channel.SchPower);
                                        formatData.AddField("CarrierToInterference", channel.CarrierToInterference);
                                        formatData.AddField("DummyBurstRemoval", channel.DummyBurstRemoval);
                                        formatData.AddField("DummyBurstPower", channel.DummyBurstPower);
                                        formatData.AddField("TscPower", channel.TscPower);
                                        formatData.AddField("ChannelPower", channel.ChannelPower);
                                        formatData.AddField("Spectrum", channel.Spectrum);
                                        formatData.AddField("FailedSchTrials", channel.FailedSchTrials);
                                    
						formatData.EndArrayItem();
			}
                            formatData.EndArray();
                        }
                    }

                    // This is checked independently of the spectrum block, so the power settings
                    // can appear with or without it.
                    if (message.OptionalPowerMeasurementSettings != null)
                    {
                        formatData.BeginArray("PowerMeasurementSettings", string.Empty);
                        
                            // The stored interval is multiplied by 40 for output, so a stored 3 is
                            // written as 120.
                            formatData.AddField("RmsTimeInterval", (message.OptionalPowerMeasurementSettings.RmsTimeInterval * 40));
                        
                        
                            formatData.AddField("ResultsPerTimeslot", message.OptionalPowerMeasurementSettings.ResultsPerTimeslot);
                        formatData.EndArray();
                    }

                    
            }
        }

        /// <summary>
        /// Returns false only for a null or differently typed message; a matching message returns
        /// true even when decoding fails and nothing is written.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var rsMessage = message as NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzStartGsmRssiScan;


            if (rsMessage != null)
            {
                FormatMessage(rsMessage, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
