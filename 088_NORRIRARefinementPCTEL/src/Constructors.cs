// Written: the constructors of three classes of this part that stood nowhere (the compiler's default constructor left
// their read-only collections null, so the first message each took threw): the continuous wave scan data that the
// continuous wave composers create per scan, and the PCTEL API LTE RSSI and WCDMA spectrum composers that their
// OnCreateDefault create. Each starts with empty collections.
namespace NORRIRA.Refinement.PCTEL
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Utility.EpsScanning;
    using NORRIRA.Refinement.Utility.WcdmaScanning;

    public partial class WcdmaContinuousWaveScanData
    {
        public WcdmaContinuousWaveScanData()
        {
            channels = new HashSet<Uarfcn>();
            rssis = new List<ReceivedSignalStrength>();
            bandwidths = new List<WcdmaScanningContinuousWaveBandwidthValue>();
        }
    }

    namespace PctelApiScan.Internal
    {
        public partial class EpsRssiScanComposer
        {
            public EpsRssiScanComposer()
            {
                epsRssiScanDataTable = new Dictionary<int, EpsRssiScanData>();
                signalScanMeasurements = new Dictionary<Tuple<int, Earfcn>, EpsRssiScanData>();
            }
        }
    }

    namespace PctelApiScan.Scanning
    {
        public partial class WcdmaScannedSpectrumComposer
        {
            public WcdmaScannedSpectrumComposer()
            {
                spectrumScanData = new Dictionary<int, WcdmaSpectrumScanData>();
            }
        }
    }
}
