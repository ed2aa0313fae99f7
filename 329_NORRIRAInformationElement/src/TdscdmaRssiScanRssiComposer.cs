/*
 * Base for composers of the TD-SCDMA scan RSSI element: Create always sends a new element from the
 * given signal strengths and stores it as latest, and CreateOutOfContext sends a value-less
 * element only while the latest is in context, so it fires once after each run of Create calls.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaRssiScanRssi)]
    public abstract class TdscdmaRssiScanRssiComposer : Composer
    {
        /// <summary>
        /// Read by CreateOutOfContext to decide whether an out-of-context element is due; it stays
        /// null until the first Create.
        /// </summary>
        private TdscdmaRssiScanRssi latestTdscdmaRssiScanRssi;

        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value)
        {
            LatestTdscdmaRssiScanRssi = new TdscdmaRssiScanRssi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaRssiScanRssi);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaRssiScanRssi))
            {
                LatestTdscdmaRssiScanRssi = new TdscdmaRssiScanRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRssiScanRssi);
            }
        }

        protected TdscdmaRssiScanRssi LatestTdscdmaRssiScanRssi
        {
            get { return latestTdscdmaRssiScanRssi; }
            private set { latestTdscdmaRssiScanRssi = value; }
        }
    }
}
