/*
 * Resolves a channel number to one band channel by scanning a band collection that has already
 * been filtered by technology. FindChannel rewrites GSM numbers above 1023 and records whether the
 * 1900 band should win. It then passes a shared list to one of two private helpers for each band,
 * and the helpers append the matching channels. The size of the list decides the result: a single
 * match is returned directly, and exactly two GSM matches go through the 1800/1900 tie-break. Any
 * other count returns the first match, or null when nothing matched.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using Band = NORRIRA.Business.Band;
    using System;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.QualityMeasurement;
    using NORRIRA.IdentityRepository;
    
    internal static class CellLockChannelHelper
    {
        /// <summary>
        /// Need user to pass a Boolean parameter: isGsm to distinguish between LTE and GSM adjacent cell lock case.
        /// For GSM adjacent cell lock, an ARFCN value greater than 1023 is reduced by 1024 and the GSM 1900 band is preferred;
        /// otherwise the GSM 1800 band is preferred when the channel number is found in two bands.
        /// </summary>
        /// <param name="bands">Available bands, which has been pre-filtered for a specific technology.</param>
        /// <param name="channelNumber">Channel number.</param>
        /// <param name="isGsm">If true then request is GSM, otherwise LTE.</param>
        /// <returns>Band channel or Null if not found.</returns>
        internal static BandChannel FindChannel(BandCollection bands, int channelNumber, bool isGsm)
        {
            // Stays false for LTE and for GSM numbers up to 1023, so a two-match GSM tie then goes
            // to the 1800 band.
            bool choose1900 = false;
            if (isGsm)
            {
                if (channelNumber > 1023)
                {
                    // Example: GSM channel 1536 becomes 512 and the 1900 band is preferred, while
                    // channel 1023 is left unchanged.
                    channelNumber = channelNumber - 1024;
                    choose1900 = true;
                }
            }
            var bandChannels = new System.Collections.Generic.List<BandChannel>();
            foreach (var b in bands)
            {
               // Paired bands keep downlink channels in separate lists and need their own helper;
               // every other band is searched through its plain channel lists.
               var pairedBand = b as PairedBand;
               if (pairedBand != null)
               {
                   AddChannelsForPairedBand(channelNumber, pairedBand, bandChannels);
               }
               else
               {
                   AddChannelsForUnpairedBand(channelNumber, b, bandChannels);
               }
            }

            if (bandChannels.Count() == 1)
            {
                return bandChannels.FirstOrDefault();
            }

            // Only exactly two GSM matches get the band tie-break; three or more matches, or two
            // LTE matches, fall through to the first collected entry, so band enumeration order
            // decides.
            if (bandChannels.Count() == 2 && isGsm)
            {
                var bandChannel = bandChannels.FirstOrDefault(bandchannel => bandchannel.BandDescriptor.Equals(choose1900 ? Gsm.Band1900.Descriptor : Gsm.Band1800.Descriptor));
                // If neither match carries the preferred band descriptor, the first collected
                // match is returned.
                return bandChannel ?? bandChannels.FirstOrDefault();
            }
            
            // Reached for zero matches, where FirstOrDefault gives null, and for the counts not
            // handled above.
            return bandChannels.FirstOrDefault();
        }

        /// <summary>
        /// Appends every matching downlink, additional downlink and additional channel, so one
        /// paired band can contribute several entries and push the count past one.
        /// </summary>
        private static void AddChannelsForPairedBand(int channelNumber, PairedBand pairedBand, System.Collections.Generic.List<BandChannel> bandChannels)
        {
            var downlinkChannels = pairedBand.DownlinkChannels
                                            .Where(ch => ch.Descriptor.ChannelNumber == channelNumber)
                                            .ToList();
            if (downlinkChannels.Any())
            {
                bandChannels.AddRange(downlinkChannels);
            }

            var additionalDownlinkBandChannels = pairedBand.AdditionalDownlinkChannels
                                                           .Where(ch => ch.Descriptor.ChannelNumber == channelNumber)
                                                           .ToList();

            if (additionalDownlinkBandChannels.Any())
            {
                bandChannels.AddRange(additionalDownlinkBandChannels);
            }

            var additionalChannels = pairedBand.AdditionalChannels
                                               .Where(ch => ch.Descriptor.ChannelNumber == channelNumber)
                                               .ToList();

            if (additionalChannels.Any())
            {
                bandChannels.AddRange(additionalChannels);
            }
        }

        /// <summary>
        /// Unlike the paired case, this adds at most one match from Channels and one from
        /// AdditionalChannels, so an unpaired band contributes zero, one or two entries.
        /// </summary>
        private static void AddChannelsForUnpairedBand(int channelNumber, Band band, System.Collections.Generic.List<BandChannel> bandChannels)
        {
            var channels = band.Channels
                               .Where(ch => ch.Descriptor.ChannelNumber == channelNumber)
                               .ToList();

            if (channels.Any())
            {
                bandChannels.Add(channels.FirstOrDefault());
            }

            var additionalChannels = band.AdditionalChannels
                                         .Where(ch => ch.Descriptor.ChannelNumber == channelNumber)
                                         .ToList();

            if (additionalChannels.Any())
            {
                bandChannels.Add(additionalChannels.FirstOrDefault());
            }
        }
    }
}
