// Written: the constructor of the ASN.1 DER RSSI scan session helper, which stood nowhere; its callers (the PctelAsn1DerScan
// RSSI, GSM and continuous wave composers) hand it the base helper's callbacks and the protocols it takes, as
// PctelAsn1DerCdmaTopNPilotScanSessionHelper's constructor does. It starts with no band stored for any scan.
namespace NORRIRA.Refinement.PCTEL.Utility
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Pctel;

    public partial class PctelAsn1DerRssiScanSessionHelper
    {
        public PctelAsn1DerRssiScanSessionHelper(Func<bool> removeAll, Func<int, bool> remove, Action<DataModel.UtcTime> create,
            params PctelProtocolCodes[] supportedProtocols)
            : base(removeAll, remove, create, supportedProtocols)
        {
            scanIdsToBandCodes = new Dictionary<int, PctelBandCodes>();
        }
    }
}
