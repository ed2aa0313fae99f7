/*
 * Builds RSSI scan elements from sequences of scan data, sends them through the inherited Send and
 * keeps the last one sent. CreateIfChanged compares a new sequence with that stored element so
 * that unchanged scans are not sent again, while CreateOutOfContext sends a value-less element
 * only while the stored one is in context.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.RssiScan)]
    public abstract partial class EpsRssiScanComposer : Composer
    {
        protected void Create(UtcTime utcTime, IEnumerable<EpsRssiScanData> value)
        {
            LatestEpsRssiScan = new EpsRssiScan(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsRssiScan);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != LatestEpsRssiScan && LatestEpsRssiScan.InContext)
            {
                LatestEpsRssiScan = new EpsRssiScan(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsRssiScan);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<EpsRssiScanData> value)
        {
            // Sends when there is no earlier element, when it is out of context, or when
            // ListComparer gives a non-zero result; an equal sequence while in context leaves the
            // stored element as it is and sends nothing.
            if (null == LatestEpsRssiScan || !LatestEpsRssiScan.InContext || 0 != ListComparer.CompareEnumerables(LatestEpsRssiScan.Value, value))
            {
                Create(utcTime, value);
            }
        }

        private EpsRssiScan latestEpsRssiScan;
        protected EpsRssiScan LatestEpsRssiScan
        {
            get { return this.latestEpsRssiScan; }
            private set { this.latestEpsRssiScan = value; }
        }

        }
}
