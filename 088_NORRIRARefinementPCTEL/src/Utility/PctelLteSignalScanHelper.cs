using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Refinement.PCTEL.Internal;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    // PLESE NOTE! This should only be used in PCTel wrappers. Making it public and pulling out of PCTel will
    // cause recording errors, since the type will not be known
    internal static class PctelLteSignalScanHelper
    {
        /// <summary>
        /// Gets the first Earfcn if there is one, else Earfcn.InvalidValue
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        internal static Earfcn GetFirstEarfcn(ChannelOrFrequency data)
        {
            // Only the first channel of the list is used. A missing or empty list gives
            // Earfcn.InvalidValue.
            return data.OptionalChannelList == null || !data.OptionalChannelList.Channels.Any()
                ? Earfcn.InvalidValue
                : new Earfcn((int)data.OptionalChannelList.Channels[0].ChannelId);
        }

        /// <summary>
        /// This does not correspond to one band in Ascom terms, they skip e.g. G, so we might need to extend this code
        /// with filtering to only forward what we can support.
        /// </summary>
        internal static Earfcn GetFirstEarfcn(IReadOnlyCollection<IeTlvElement> elementArray)
        {
            // Elements are checked in order and the first one with a non-empty channel list wins.
            // Later elements are ignored.
            foreach (var element in elementArray)
            {
                var channelListElement = element.OptionalchannelList;
                if (channelListElement != null && channelListElement.ChannelData.Count > 0)
                {
                    var channelData = channelListElement.ChannelData[0];
                    return new Earfcn((int)channelData.Channel);
                }
            }

            return Earfcn.InvalidValue;
        }

        /// <summary>
        /// Gets the first scanned band if there is one, else ScannedBand.Invalid
        /// </summary>
        /// <returns></returns>
        internal static ScannedBand GetScannedBand(ChannelOrFrequency data)
        {
            // The band is read from the list itself, but a list with no channels still yields
            // ScannedBand.Invalid.
            return data.OptionalChannelList == null || !data.OptionalChannelList.Channels.Any()
                ? ScannedBand.Invalid
                : PctelConversionHelper.GetScannedBand((PctelBandCodes)data.OptionalChannelList.BandCode);
        }

        /// <summary>
        /// Gets the first scanned band if there is one, else ScannedBand.Invalid
        /// This does not correspond to one band in Ascom terms, they skip e.g. G, so we might need to extend this code
        /// with filtering to only forward what we can support.
        /// </summary>
        internal static ScannedBand GetScannedBand(IReadOnlyCollection<IeTlvElement> elementArray)
        {
            foreach (var element in elementArray)
            {
                var channelListElement = element.OptionalchannelList;
                // Unlike the Earfcn and bandwidth overloads, an element whose channel list is
                // empty still yields its band here.
                if (channelListElement != null)
                {
                    return PctelConversionHelper.GetScannedBand(channelListElement.Band);
                }
            }

            return ScannedBand.Invalid;
        }

        /// <summary>
        /// Gets the first scanned bandwidth if there is one, else ScannedBandwidth.Invalid
        /// </summary>
        /// <returns></returns>
        internal static ScannedBandwidth GetScannedBandwidth(ChannelOrFrequency data)
        {
            // The bandwidth comes from the first channel's style code only.
            return data.OptionalChannelList == null || !data.OptionalChannelList.Channels.Any()
                ? ScannedBandwidth.Invalid
                : PctelConversionHelper.GetScannedBandwidth(data.OptionalChannelList.Channels[0].ChannelStyleCode);
        }

        /// <summary>
        /// This does not correspond to one band in Ascom terms, they skip e.g. G, so we might need to extend this code
        /// with filtering to only forward what we can support.
        /// </summary>
        internal static ScannedBandwidth GetScannedBandwidth(IReadOnlyCollection<IeTlvElement> elementArray)
        {
            foreach (var element in elementArray)
            {
                var channelListElement = element.OptionalchannelList;
                if (channelListElement != null && channelListElement.ChannelData.Count > 0)
                {
                    var channelData = channelListElement.ChannelData[0];
                    return PctelConversionHelper.GetScannedBandwidth(channelData.Style);
                }
            }

            return ScannedBandwidth.Invalid;
        }

        /// <summary>
        /// Adds up the carrier-RSSI of all antenna ports linearly.
        /// </summary>
        /// <param name="rssiPerAntennaPort"></param>
        /// <returns></returns>
        internal static ReceivedSignalStrength CalculateAccumulatedRssi(IEnumerable<AntennaPortCarrierRssi> rssiPerAntennaPort)
        {
            // Starting from InvalidValue means an empty sequence of ports returns InvalidValue.
            var rssi = ReceivedSignalStrength.InvalidValue;
            foreach (var antennaRssi in rssiPerAntennaPort)
            {
                // Each port's reading is taken as dBm.
                var portRssi = new ReceivedSignalStrength(antennaRssi.CarrierRssi.Value, Unit.Dbm);
                rssi = rssi.AddLinear(true, portRssi);
            }

            return rssi;
        }

        /// <summary>
        /// Gets the carrier-RSSI if there is one, else ReceivedSignalStrength.InvalidValue
        /// </summary>
        internal static ReceivedSignalStrength GetCarrierRssi(IReadOnlyCollection<IeTlvElement> elementArray)
        {
            foreach (var element in elementArray)
            {
                // Within one element the enhanced response is checked before the plain one. Only
                // the first entry of CarrierRssiData is used.
                if (element.OptionalenhancedTopNSignalResponse != null)
                {
                    return new ReceivedSignalStrength(element.OptionalenhancedTopNSignalResponse.CarrierRssiData[0] / 100.0, Unit.Dbm);
                }

                if (element.OptionaltopNSignalResponse != null)
                {
                    // The field holds hundredths of a dB, so -8512 becomes -85.12 dBm.
                    return new ReceivedSignalStrength(element.OptionaltopNSignalResponse.CarrierRssi_x100 / 100.0, Unit.Dbm);
                }
            }

            return ReceivedSignalStrength.InvalidValue;
        }

        /// <summary>
        /// Gets the scan id if there is one, else int.MinValue
        /// </summary>
        internal static int GetScanId(IReadOnlyCollection<IeTlvElement> elementArray)
        {
            // The first element carrying a scan number wins.
            foreach (var element in elementArray)
            {
                if (element.OptionalscanNumber != null)
                {
                    return element.OptionalscanNumber.ScanNumber;
                }
            }

            // int.MinValue marks that no element carried a scan number.
            return int.MinValue;
        }
    }
}
