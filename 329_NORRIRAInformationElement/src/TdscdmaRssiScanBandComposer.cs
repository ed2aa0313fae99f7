/*
 * Base for composers of the TD-SCDMA band-scan element: Create always builds and sends a new
 * element from the given bands, while CreateOutOfContext sends a value-less one only when the last
 * sent element is in context, so out-of-context markers are never repeated.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.TdscdmaScanning;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaRssiScanBand)]
    public abstract class TdscdmaRssiScanBandComposer : Composer
    {
        private TdscdmaRssiScanBand latestTdscdmaRssiScanBand;

        protected void Create(UtcTime utcTime, IEnumerable<TdscdmaScannedBand?> value)
        {
            // Nothing here suppresses repeats, so each call emits an element even when the bands
            // are unchanged.
            LatestTdscdmaRssiScanBand = new TdscdmaRssiScanBand(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaRssiScanBand);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaRssiScanBand))
            {
                LatestTdscdmaRssiScanBand = new TdscdmaRssiScanBand(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRssiScanBand);
            }
        }

        protected TdscdmaRssiScanBand LatestTdscdmaRssiScanBand
        {
            get { return latestTdscdmaRssiScanBand; }
            private set { latestTdscdmaRssiScanBand = value; }
        }
    }
}
