/*
 * Sends PDN connection index elements for a derived composer, keeping the last one sent in the
 * Latest property. CreateIfChanged sends a new element unless the latest one is in context and
 * holds the same nullable bytes. CreateOutOfContext sends an element with no value only when the
 * latest one is still in context. Each new element is stored before Send.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using Refinement.Composer;
    using Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EpsPdnConnectionIndex)]
    public abstract class EpsPdnConnectionIndexComposer : Composer
    {
        private EpsPdnConnectionIndex bv;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when there is no element yet or it is already out of context, so
            // repeated calls send at most one element.
            if (this.LatestEpsPdnConnectionIndex != null && this.LatestEpsPdnConnectionIndex.InContext)
            {
                this.LatestEpsPdnConnectionIndex = new EpsPdnConnectionIndex(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPdnConnectionIndex);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<byte?> value)
        {
            if (this.LatestEpsPdnConnectionIndex != null && this.LatestEpsPdnConnectionIndex.InContext)
            {
                // Nulls take part in the comparison. For example, [1, null] against [1, null]
                // gives 0 and nothing is sent, while [1, null] against [1, 2] sends a new element.
                if (ListComparer.CompareEnumerablesOfNullableValueTypes(this.LatestEpsPdnConnectionIndex.Value, value) != 0)
                {
                    this.LatestEpsPdnConnectionIndex = new EpsPdnConnectionIndex(utcTime, this.ProviderInstanceIdentity, value);
                    this.Send(this.LatestEpsPdnConnectionIndex);
                }
            }
            else
            {
                // Covers both the first call and the first value after an out-of-context element;
                // either is sent without comparing.
                this.LatestEpsPdnConnectionIndex = new EpsPdnConnectionIndex(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsPdnConnectionIndex);
            }
        }

        protected EpsPdnConnectionIndex LatestEpsPdnConnectionIndex
        {
            get
            {
                return this.bv;
            }
            private set
            {
                this.bv = value;
            }
        }
    }
}
