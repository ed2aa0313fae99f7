/*
 * Builds enhanced power scan elements from scan data, sends each through the inherited Send and
 * remembers the last one sent, so that CreateOutOfContext can decide from it whether to send.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EnhancedPowerScan)]
    public abstract partial class EpsEnhancedPowerScanComposer : Composer
    {
        protected void Create(UtcTime utcTime, EpsEnhancedPowerScanData value)
        {
            LatestEpsEnhancedPowerScan = new EpsEnhancedPowerScan(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsEnhancedPowerScan);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before any Create the latest element is null, so nothing is sent; if the value-less
            // element reports not in context, a second call in a row also sends nothing.
            if (null != LatestEpsEnhancedPowerScan && LatestEpsEnhancedPowerScan.InContext)
            {
                LatestEpsEnhancedPowerScan = new EpsEnhancedPowerScan(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsEnhancedPowerScan);
            }
        }

        private EpsEnhancedPowerScan latestEpsEnhancedPowerScan;
        protected EpsEnhancedPowerScan LatestEpsEnhancedPowerScan
        {
            get { return this.latestEpsEnhancedPowerScan; }
            private set { this.latestEpsEnhancedPowerScan = value; }
        }

        }
}
