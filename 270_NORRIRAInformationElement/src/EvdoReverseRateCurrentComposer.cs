/*
 * Builds EVDO reverse rate current elements from throughput values, sends each one and remembers
 * the latest. Create sends every time. CreateOutOfContext sends an element with no value only
 * after a previous element that still reports InContext, so a call before any Create sends
 * nothing.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EvdoReverseRateCurrent)]
    public abstract class EvdoReverseRateCurrentComposer : Composer
    {
        private EvdoReverseRateCurrent latestEvdoReverseRateCurrent;

        protected void Create(UtcTime utcTime, Throughput value)
        {
            LatestEvdoReverseRateCurrent = new EvdoReverseRateCurrent(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoReverseRateCurrent);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If the element sent here reports InContext as false, a second call in a row sends
            // nothing more.
            if (LatestEvdoReverseRateCurrent != null && LatestEvdoReverseRateCurrent.InContext)
            {
                LatestEvdoReverseRateCurrent = new EvdoReverseRateCurrent(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoReverseRateCurrent);
            }
        }

        protected EvdoReverseRateCurrent LatestEvdoReverseRateCurrent
        {
            get
            {
                return latestEvdoReverseRateCurrent;
            }

            private set
            {
                latestEvdoReverseRateCurrent = value;
            }
        }
    }
}
