/*
 * Publishes the mean linear RSSI across all items of each in-context CdmaEvdoRssiScan event that
 * carries the ScanningCdmaEvdoRssiScanRssi identity. Out-of-context or empty scans produce an
 * out-of-context output instead, and this also keeps the division below from dividing by zero.
 */
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.Scanning
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Producer65521)]
    [ComposerDependency(InformationElementIdentities.ScanningCdmaEvdoRssiScanRssi)]
    public sealed class CdmaNarrowbandInterferenceScanAverageRssiComposer : NORRIRA.InformationElement.CdmaNarrowbandInterferenceScanAverageRssiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<CdmaEvdoRssiScan>(ie => ie.IsInformationElement(InformationElementIdentities.ScanningCdmaEvdoRssiScanRssi), OnCdmaEvdoRssiScan);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaNarrowbandInterferenceScanAverageRssiComposer();
        }

        private void OnCdmaEvdoRssiScan(CdmaEvdoRssiScan ie)
        {
            if (ie.InContext && ie.Value.Count > 0)
            {
                double rssiSum = 0;

                foreach (NORRIRA.Refinement.Utility.CdmaScanning.CdmaRssiScanDataItem item in ie.Value)
                {
                    // Values are summed and averaged in linear units, not on a logarithmic scale.
                    var maybeRssi = item.Rssi.ToDouble(Unit.Lin);

                    // Items with no linear value add 0 but still count in the divisor, so values
                    // 2, missing and 4 give 6 / 3 = 2.
                    rssiSum += maybeRssi.HasValue ? maybeRssi.Value : 0.0;
                }

                Create(ie.UtcTime, new Business.ReceivedSignalStrength(rssiSum / ie.Value.Count, Unit.Lin));
            }

            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
