/*
 * Base for composers of the TD-SCDMA scan-frequency element: Create always sends a new element
 * built from the given frequencies and records it as latest, while CreateOutOfContext sends a
 * value-less element only when the latest one exists and is in context.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaRssiScanFrequency)]
    public abstract class TdscdmaRssiScanFrequencyComposer : Composer
    {
        private TdscdmaRssiScanFrequency latestTdscdmaRssiScanFrequency;

        protected void Create(UtcTime utcTime, IEnumerable<Frequency> value)
        {
            LatestTdscdmaRssiScanFrequency = new TdscdmaRssiScanFrequency(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaRssiScanFrequency);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The check makes the out-of-context element an edge marker: a second call, or a call
            // before any Create, sends nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaRssiScanFrequency))
            {
                LatestTdscdmaRssiScanFrequency = new TdscdmaRssiScanFrequency(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRssiScanFrequency);
            }
        }

        protected TdscdmaRssiScanFrequency LatestTdscdmaRssiScanFrequency
        {
            get { return latestTdscdmaRssiScanFrequency; }
            private set { latestTdscdmaRssiScanFrequency = value; }
        }
    }
}
