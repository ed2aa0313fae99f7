// Written: the value of one scanned EARFCN in 182's EpsCellScan element (its composer makes one from each channel's
// EpsCellScanData; the scanned-cell composers of 311 and 353 read it); it stood nowhere. It shows the scan data it is
// made with under the names those composers read.
namespace NORRIRA.Refinement.Utility.EpsScanning
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;

    [Serializable]
    public class EpsCellScanValue
    {
        private readonly EpsCellScanData data;

        public EpsCellScanValue(EpsCellScanData data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            this.data = data;
        }

        public Earfcn ScannedEarfcn { get { return data.ScannedEarfcn; } }

        public ScannedBand ScannedBand { get { return data.ScannedBand; } }

        public ScannedBandwidth ScannedBandwidth { get { return data.ScannedBandwidth; } }

        public ReceivedSignalStrength ChannelRssi { get { return data.ChannelRssi; } }

        public EpsDuplexMode DuplexMode { get { return data.DuplexMode; } }

        public IReadOnlyList<int> CellIdentities { get { return data.CellIdentities; } }

        public IReadOnlyList<ReceivedSignalStrength> PschRp { get { return data.PschRp; } }

        public IReadOnlyList<ReceivedSignalStrength> SschRp { get { return data.SschRp; } }

        public IReadOnlyList<double?> SchRq { get { return data.SchRq; } }

        public IReadOnlyList<double?> CarrierFrequencyOffset { get { return data.CarrierFrequencyOffset; } }

        public IReadOnlyList<double> TimeOffset { get { return data.TimeOffset; } }

        public IReadOnlyList<double?> SchCinr { get { return data.SchCinr; } }

        public IReadOnlyList<double?> RsCinr { get { return data.RsCinr; } }

        public ReadOnlyCollection<EpsRsrp> Rsrp { get { return data.Rsrp; } }

        public IReadOnlyList<EpsRsrq> Rsrq { get { return data.Rsrq; } }

        public IReadOnlyList<ReceivedSignalStrength> BchRssi { get { return data.BchRssi; } }

        public IReadOnlyList<int?> DelaySpread { get { return data.DelaySpread; } }
    }
}
