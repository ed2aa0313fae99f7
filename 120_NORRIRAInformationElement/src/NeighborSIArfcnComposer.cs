/*
 * Sends NeighborSIArfcn elements from collector values, but only when the collector differs from
 * the last one sent or the context changed. The last element is kept for that comparison and
 * replaced before every Send.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement((InformationElementIdentity)45068)]
    public abstract class NeighborSIArfcnComposer : Composer
    {
        private NeighborSIArfcn latestNeighborSIArfcn;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // An element without a value is sent only when one was sent before and is still in
            // context.
            if (this.LatestNeighborSIArfcn != null && this.LatestNeighborSIArfcn.InContext)
            {
                this.LatestNeighborSIArfcn = new NeighborSIArfcn(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestNeighborSIArfcn);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, SystemInformationNeighborCollector value)
        {
            // Sends on the first call, after an out-of-context element, or when the collector's
            // CompareTo reports a difference from the latest value.
            if (this.LatestNeighborSIArfcn == null
                || (!this.LatestNeighborSIArfcn.InContext
                || this.LatestNeighborSIArfcn.Value.CompareTo(value) != 0))
            {
                this.LatestNeighborSIArfcn = new NeighborSIArfcn(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestNeighborSIArfcn);
            }
        }

        protected NeighborSIArfcn LatestNeighborSIArfcn
        {
            get
            {
                return this.latestNeighborSIArfcn;
            }
            private set
            {
                this.latestNeighborSIArfcn = value;
            }
        }
    }
}
