/*
 * Converts between a PCTEL channel style and a measurement bandwidth for a band, using the band
 * information PctelAirInterfaceDescription holds for the band's protocol and RF device band. Both
 * directions take the first matching entry.
 */
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Equipment.PCTEL.Application
{
    internal static class FrequencyConverter
    {
        internal static Frequency ToFrequency(this Enums.ChannelStyle channelStyle, BandDescriptor band)
        {
            var rfDeviceBand = band.ToRfDeviceBandCode();

            var scanInfo = PctelAirInterfaceDescription.GetBandInformation(band.TechnologyDescriptor.ToProtocolCode(), rfDeviceBand).Where(info => info.ChannelStyle == channelStyle);
            // No entry with this channel style gives null.
            var frequency = scanInfo.Count() > 0 ? scanInfo.First().MeasurementBandwidth : null;
            return frequency;
        }

        internal static Enums.ChannelStyle ToChannelStyle(this Frequency frequency, BandDescriptor band)
        {
            // Normal is returned when no entry has this bandwidth.
            var channelStyle = Enums.ChannelStyle.Normal;

            var rfDeviceBand = band.ToRfDeviceBandCode();
            var scanInfo = PctelAirInterfaceDescription.GetBandInformation(band.TechnologyDescriptor.ToProtocolCode(), rfDeviceBand).Where(info => info.MeasurementBandwidth == frequency);
            if (scanInfo.Count() > 0)
                channelStyle = scanInfo.First().ChannelStyle;
            return channelStyle;
        }
    }
}
