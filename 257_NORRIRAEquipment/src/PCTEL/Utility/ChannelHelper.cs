/*
 * Groups selected bands and their selected channels into ChannelContainer objects, one for each
 * band and RF device band code. CreateChannelContainers first filters the channels by channel
 * style and direction. It then takes each band's own channels and passes them to HandleBand, which
 * maps the band descriptor to a device band code. LTE band 41 is resolved by PCTEL device model
 * instead, and on MX it is split into upper and lower parts by channel number range. All members
 * are static and share no state.
 */
namespace NORRIRA.Equipment.PCTEL.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Core.Trace;

    internal static class ChannelHelper
    {
        /// <summary>
        /// Returns an empty list when filtering leaves no channels. A band other than 41 whose own
        /// channels are all filtered out still yields one container with an empty channel list.
        /// </summary>
        internal static IEnumerable<ChannelContainer> CreateChannelContainers(
          BandCollection selectedBand, BandChannelCollection selectedBandChannels, ChannelStyle channelStyle, PctelIdentifier pctelIdentifier, BandDirections bandDirection = BandDirections.Downlink)
        {
            BandChannelCollection filteredBandChannels;
            // Downlink is the default. Uplink uses its own filter here and its own band code
            // mapping in HandleBand.
            if (bandDirection == BandDirections.Downlink)
            {
                filteredBandChannels = BandChannelConverter.FilterOnChannelStyle(selectedBandChannels, channelStyle);
            }
            else
            {
                filteredBandChannels = BandChannelConverter.FilterOnChannelStyleUplink(selectedBandChannels, channelStyle);
            }

            var channelContainers = new List<ChannelContainer>();
            if (filteredBandChannels.Count <= 0) return channelContainers;

            foreach (var currentBand in selectedBand)
            {
                var currentBandDescriptor = currentBand.Descriptor;
                var protocolCode = BandConverter.ToProtocolCode(currentBand);

                // Keeps only the filtered channels whose band descriptor equals the current
                // band's, so each container sees only its own band's channels.
                var filteredChannelList =
                  (from ch in filteredBandChannels
                  select ch).Where(ch => ch.BandDescriptor == currentBandDescriptor).ToList();

                var channelLists = HandleBand(currentBand.Descriptor, filteredChannelList, channelStyle, pctelIdentifier, bandDirection);
                // Every pair that HandleBand returns becomes one container, and all of them share
                // the band's protocol code and the caller's channel style.
                channelContainers.AddRange(channelLists.Select(
                    channelList => new ChannelContainer(protocolCode, channelList.Item1, channelList.Item2, channelStyle)));
            }

            return channelContainers;
        }

        private static IEnumerable<Tuple<RFDeviceBandCode, List<BandChannel>>> HandleBand(BandDescriptor bandDescriptor, List<BandChannel> bandChannels, ChannelStyle channelStyle, PctelIdentifier pctelIdentifier, BandDirections bandDirection)
        {
            // Band 41 never reaches the direction-based mapping, because HandleBand41 is not given
            // the direction and chooses codes by device model only.
            if (bandDescriptor != Lte.Band41.Descriptor)
            {
                var rfDeviceBandCode = bandDirection == BandDirections.Downlink
                    ? BandConverter.ToRfDeviceBandCode(bandDescriptor)
                    : BandConverter.ToRfDeviceBandCodeUplink(bandDescriptor);
                return CreateChannelList(rfDeviceBandCode, bandChannels);
            }

            return HandleBand41(bandChannels, channelStyle, pctelIdentifier);
        }

        private static IEnumerable<Tuple<RFDeviceBandCode, List<BandChannel>>> HandleBand41(List<BandChannel> bandChannels, ChannelStyle channelStyle, PctelIdentifier pctelIdentifier)
        {
            // EXFlex and IBFlex get the whole band code, EX gets only the lower part code, and MX
            // is split by channel range.
            switch (pctelIdentifier)
            {
                case PctelIdentifier.EXFlex:
                {
                    return CreateChannelList(RFDeviceBandCode.EutraBand41, bandChannels);
                }

                case PctelIdentifier.EX:
                {
                    return CreateChannelList(RFDeviceBandCode.EutraBand41LowerPart, bandChannels);
                }

                case PctelIdentifier.MX:
                {
                    return HandleBand41Mx(bandChannels, channelStyle);
                }

                case PctelIdentifier.IBFlex:
                {
                    return CreateChannelList(RFDeviceBandCode.EutraBand41, bandChannels);
                }

                default:
                {
                    // An unknown identifier is only traced, then falls through to the whole band
                    // 41 code below.
                    Tracer.Write(TraceCategory.Device, TraceEventType.Error, "Unknown PctelIdentifier: {0}", pctelIdentifier);
                }
                break;
            }

            return CreateChannelList(RFDeviceBandCode.EutraBand41, bandChannels);
        }

        private static IEnumerable<Tuple<RFDeviceBandCode, List<BandChannel>>> HandleBand41Mx(IEnumerable<BandChannel> bandChannels, ChannelStyle channelStyle)
        {
            // Both lists are materialised so that IsInRange can enumerate them once per channel.
            var bandInformationUpperPart =
                PctelAirInterfaceDescription.GetBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41UpperPart, channelStyle).ToList();
            var bandInformationLowerPart =
                PctelAirInterfaceDescription.GetBandInformation(ProtocolCode.Lte, RFDeviceBandCode.EutraBand41LowerPart, channelStyle).ToList();

            var channelLists = new List<Tuple<RFDeviceBandCode, List<BandChannel>>>();
            var lowerBandChannels = new List<BandChannel>();
            var upperBandChannels = new List<BandChannel>();
            foreach (var bandChannel in bandChannels)
            {
                // The upper part is tested first, so a channel inside both ranges goes to the
                // upper list. A channel inside neither range is dropped.
                if (IsInRange(bandInformationUpperPart, bandChannel.Descriptor.ChannelNumber))
                {
                    upperBandChannels.Add(bandChannel);
                }
                else if (IsInRange(bandInformationLowerPart, bandChannel.Descriptor.ChannelNumber))
                {
                    lowerBandChannels.Add(bandChannel);
                }
            }

            // An empty part gets no entry, so the result has zero, one or two pairs, upper before
            // lower. For example, if every channel falls only in the lower ranges, the result is
            // the single pair (EutraBand41LowerPart, all those channels).
            if (upperBandChannels.Any())
            {
                channelLists.Add(new Tuple<RFDeviceBandCode, List<BandChannel>>(RFDeviceBandCode.EutraBand41UpperPart, upperBandChannels));
            }

            if (!lowerBandChannels.Any()) return channelLists;
            channelLists.Add(new Tuple<RFDeviceBandCode, List<BandChannel>>(RFDeviceBandCode.EutraBand41LowerPart, lowerBandChannels));
            return channelLists;
        }

        private static bool IsInRange(IEnumerable<PctelBandInformation> bandInformation, int channelNumber)
        {
            // Returns true if any range includes the number, and false for an empty band
            // information list.
            return bandInformation.Any(item => item.ChannelRange.IsIncluded(channelNumber));
        }
        /// <summary>
        /// Wraps one code and list pair in a one-element list, so single and split bands return the
        /// same shape. The given list object itself is stored in the tuple.
        /// </summary>
        private static IEnumerable<Tuple<RFDeviceBandCode, List<BandChannel>>> CreateChannelList(RFDeviceBandCode bandCode, List<BandChannel> bandChannels)
        {
            return new List<Tuple<RFDeviceBandCode, List<BandChannel>>>
                       {
                           new Tuple<RFDeviceBandCode, List<BandChannel>>(bandCode, bandChannels)
                       };
        }
    }
}
