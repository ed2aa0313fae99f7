/*
 * Builds spectrum scan elements from read-only collections of scan data, sends each through the
 * inherited Send and keeps the last one sent for CreateOutOfContext to check. The two value-taking
 * methods differ only in what collection they hand to the element: Create passes the result of the
 * Clone call, and CreateWithoutClone passes the caller's own collection object.
 */
using System.Collections.ObjectModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.SpectrumScan)]
    public abstract partial class EpsSpectrumScanComposer : Composer
    {
        protected void Create(UtcTime utcTime, ReadOnlyCollection<EpsSpectrumScanData> value)
        {
            LatestEpsSpectrumScan = new EpsSpectrumScan(utcTime, ProviderInstanceIdentity, value.Clone());
            Send(LatestEpsSpectrumScan);
        }

        /// <summary>
        /// Hands the constructor the caller's collection object exactly as given, with no Clone
        /// call in between.
        /// </summary>
        protected void CreateWithoutClone(UtcTime utcTime, ReadOnlyCollection<EpsSpectrumScanData> value)
        {
            LatestEpsSpectrumScan = new EpsSpectrumScan(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsSpectrumScan);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != LatestEpsSpectrumScan && LatestEpsSpectrumScan.InContext)
            {
                LatestEpsSpectrumScan = new EpsSpectrumScan(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsSpectrumScan);
            }
        }

        private EpsSpectrumScan latestEpsSpectrumScan;
        protected EpsSpectrumScan LatestEpsSpectrumScan
        {
            get { return this.latestEpsSpectrumScan; }
            private set { this.latestEpsSpectrumScan = value; }
        }

        }
}
