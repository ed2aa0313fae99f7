/*
 * Base for composers that emit two serving-cell identity elements, an RRC cell identity and a URA
 * identity, without repeating unchanged values. Each identity has its own cached latest element.
 * The IfChanged methods build and send a new element only when nothing in context is cached or the
 * cached value compares unequal. The OutOfContext methods send a value-less element only while the
 * cached one is still in context. Derived classes call these from their own logic, and only these
 * methods replace the caches.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    // ReSharper disable InconsistentNaming
    [ComposesInformationElement(InformationElementIdentity.UtranServingCellRrcCellIdentity)]
    [ComposesInformationElement(InformationElementIdentity.UtranServingCellUraIdentity)]
    // ReSharper restore InconsistentNaming
    public abstract class UtranServingCellIdentityComposer : Composer
    {
        /// <summary>
        /// Last element sent for each identity; null until the first send, and the reference
        /// against which duplicates are dropped.
        /// </summary>
        private UtranServingCellRrcCellIdentity _latestUtranServingCellRrcCellIdentity;
        private UtranServingCellUraIdentity _latestUtranServingCellUraIdentity;

        protected UtranServingCellIdentityComposer() { }

        protected void CreateRrcCellIdentityIfChanged(UtcTime utcTime, RrcCellIdentity value)
        {
            // A null or out-of-context cache skips the comparison, so the first value after start
            // or after a context loss is always sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellRrcCellIdentity))
            {
                if (LatestUtranServingCellRrcCellIdentity.Value.CompareTo(value) == 0)
                {
                    return;
                }
            }

            // The cache is replaced before Send, so the next call compares against what was just
            // emitted.
            LatestUtranServingCellRrcCellIdentity = new UtranServingCellRrcCellIdentity(utcTime, ProviderInstanceIdentity, value);

            Send(LatestUtranServingCellRrcCellIdentity);
        }

        protected void CreateRrcCellIdentityOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no element was cached or the cached one is already out of
            // context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellRrcCellIdentity))
            {
                LatestUtranServingCellRrcCellIdentity = new UtranServingCellRrcCellIdentity(utcTime, ProviderInstanceIdentity);
                Send(LatestUtranServingCellRrcCellIdentity);
            }
        }

        protected UtranServingCellRrcCellIdentity LatestUtranServingCellRrcCellIdentity
        {
            get { return _latestUtranServingCellRrcCellIdentity; }
            private set { _latestUtranServingCellRrcCellIdentity = value; }
        }

        protected void CreateUraIdentityIfChanged(UtcTime utcTime, int value)
        {
            // Same rule as the RRC method in one condition: send when the cache is null, out of
            // context, or its value compares unequal to the given int.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellUraIdentity) || LatestUtranServingCellUraIdentity.Value.CompareTo(value) != 0)
            {
                LatestUtranServingCellUraIdentity = new UtranServingCellUraIdentity(utcTime, ProviderInstanceIdentity, value);
                Send(LatestUtranServingCellUraIdentity);
            }
        }

        protected void CreateUraIdentityOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellUraIdentity))
            {
                LatestUtranServingCellUraIdentity = new UtranServingCellUraIdentity(utcTime, ProviderInstanceIdentity);
                Send(LatestUtranServingCellUraIdentity);
            }
        }

        protected UtranServingCellUraIdentity LatestUtranServingCellUraIdentity
        {
            get { return _latestUtranServingCellUraIdentity; }
            private set { _latestUtranServingCellUraIdentity = value; }
        }
    }
}
