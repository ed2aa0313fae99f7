/*
 * Builds CDMA EV-DO RSSI scan elements from a time, the provider identity and a sequence of scan
 * items, and sends them. It also keeps the last element it sent, so an out-of-context element is
 * sent only after one that was in context.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.CdmaScanning;

    [ComposesInformationElementAttribute(InformationElementIdentity.CdmaEvdoRssiScan)]
    public abstract class CdmaEvdoRssiScanComposer : Composer
    {
        private CdmaEvdoRssiScan latestCdmaEvdoRssiScan;

        protected void Create(UtcTime utcTime, IEnumerable<CdmaRssiScanDataItem> value)
        {
            // The new element is stored before it is sent, so a later CreateOutOfContext checks
            // against this one.
            this.LatestCdmaEvdoRssiScan = new CdmaEvdoRssiScan(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaEvdoRssiScan);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element has been sent yet or the last one is already out of
            // context, so repeated calls send at most one out-of-context element in a row.
            if (this.LatestCdmaEvdoRssiScan != null && this.LatestCdmaEvdoRssiScan.InContext)
            {
                this.LatestCdmaEvdoRssiScan = new CdmaEvdoRssiScan(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaEvdoRssiScan);
            }
        }

        protected CdmaEvdoRssiScan LatestCdmaEvdoRssiScan
        {
            get
            {
                return this.latestCdmaEvdoRssiScan;
            }

            private set
            {
                this.latestCdmaEvdoRssiScan = value;
            }
        }
    }
}
