using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.Refinement.PCTEL
{
    /// <summary>
    /// Holds channels from a continuous-wave scan; rssis and bandwidths are parallel lists kept in
    /// insertion order.
    /// </summary>
    public partial class WcdmaContinuousWaveScanData
    {
        private readonly HashSet<Uarfcn> channels;
        private readonly List<ReceivedSignalStrength> rssis;
        private readonly List<WcdmaScanningContinuousWaveBandwidthValue> bandwidths;
        private uint loopCount;

        /// <summary>
        /// LoopCount is left unchanged.
        /// </summary>
        public void Clear()
        {
            channels.Clear();
            rssis.Clear();
            bandwidths.Clear();
        }

        /// <summary>
        /// Gets or sets the loop count, which indicates how many loops that this scanning data has repeated for.
        /// </summary>
        public uint LoopCount
        {
            get { return loopCount; }
            set { loopCount = value; }
        }

        public void AddChannel(Uarfcn channel, ReceivedSignalStrength rssi, WcdmaScanningContinuousWaveBandwidthValue bandwidth)
        {
            // A repeated channel is ignored entirely, keeping its first RSSI and bandwidth so both
            // lists stay the same length.
            if (channels.Add(channel))
            {
                rssis.Add(rssi);
                bandwidths.Add(bandwidth);
            }
        }

        public IEnumerable<Uarfcn> Channels
        {
            get { return channels; }
        }

        /// <summary>
        /// Gets the RSSIs of the channels that has been added to this object.
        /// </summary>
        public IEnumerable<ReceivedSignalStrength> Rssis
        {
            // Same order and count as Bandwidths.
            get { return rssis; }
        }

        /// <summary>
        /// Gets the bandwidths of the channels that has been added to this object.
        /// </summary>
        public IEnumerable<WcdmaScanningContinuousWaveBandwidthValue> Bandwidths
        {
            get { return bandwidths; }
        }
    }
}
