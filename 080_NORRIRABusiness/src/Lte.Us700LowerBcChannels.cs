/*
 * Builds the Us700LowerBc uplink and downlink channel collections by passing each direction's
 * frequency range and EARFCN range to GetBandChannels.
 */
namespace NORRIRA.Business
{
    public partial class Lte : Technology
    {
        private static BandChannelCollection GetUs700LowerBcUplinkChannels(PairedBand band)
        {
            // Unlike the downlink, uplink passes FrequencyRangeRevUs700LowerBc; both start at
            // their EARFCN range's From.
            return Lte.GetBandChannels(Lte.FrequencyRangeRevUs700LowerBc, Lte.UplinkEarfcnRangeUs700LowerBc.From, Lte.UplinkEarfcnRangeUs700LowerBc, band.Descriptor);
        }

        private static BandChannelCollection GetUs700LowerBcDownlinkChannels(PairedBand band)
        {
            return Lte.GetBandChannels(Lte.FrequencyRangeUs700LowerBc, Lte.DownlinkEarfcnRangeUs700LowerBc.From, Lte.DownlinkEarfcnRangeUs700LowerBc, band.Descriptor);
        }
    }
}
