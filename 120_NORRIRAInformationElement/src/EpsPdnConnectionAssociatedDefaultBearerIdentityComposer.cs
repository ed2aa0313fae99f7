/*
 * Emits default bearer identity elements for a derived composer and remembers the last one sent in
 * the Latest property. CreateIfChanged handles three cases: no element yet, an in-context element
 * that is compared with the new bytes, and an out-of-context element that is replaced without
 * comparing. CreateOutOfContext ends a value by sending an element built without one, and only
 * when the latest element is still in context. Every new element is stored before Send is called,
 * so later comparisons use it.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using Refinement.Composer;
    using Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    public abstract class EpsPdnConnectionAssociatedDefaultBearerIdentityComposer : Composer
    {
        private EpsPdnConnectionAssociatedDefaultBearerIdentity bu;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When there is no element, or it is already out of context, there is nothing to end
            // and nothing is sent.
            if (this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity != null && this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.InContext)
            {
                this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = new EpsPdnConnectionAssociatedDefaultBearerIdentity(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<byte> value)
        {
            // On the first call the value is sent whatever it holds, because there is nothing to
            // compare it with.
            if (this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity == null)
            {
                this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = new EpsPdnConnectionAssociatedDefaultBearerIdentity(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity);
            }
            else if (this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.InContext)
            {
                // The byte sequences are compared item by item. For example, a latest [5] against
                // a new [5] gives 0 and nothing is sent, while [5] against [6] gives a nonzero
                // result and a new element is sent.
                if (ListComparer.CompareEnumerables(this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value, value) != 0)
                {
                    this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = new EpsPdnConnectionAssociatedDefaultBearerIdentity(utcTime, this.ProviderInstanceIdentity, value);
                    this.Send(this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity);
                }
            }
            else
            {
                // After an out-of-context element, any new value is sent without comparing, so the
                // change back from out of context is always reported.
                this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = new EpsPdnConnectionAssociatedDefaultBearerIdentity(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity);
            }
        }

        protected EpsPdnConnectionAssociatedDefaultBearerIdentity LatestEpsPdnConnectionAssociatedDefaultBearerIdentity
        {
            get
            {
                return this.bu;
            }
            private set
            {
                this.bu = value;
            }
        }
    }
}
