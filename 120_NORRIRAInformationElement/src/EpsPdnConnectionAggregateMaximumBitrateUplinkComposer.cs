/*
 * Remembers the last uplink aggregate maximum bitrate element that a derived composer produced,
 * and sends a new one only when something changes. Derived classes call CreateIfChanged with each
 * list of throughputs they read. They call CreateOutOfContext when the value no longer applies.
 * Both paths store the new element in the Latest property before handing it to Send, so the next
 * call compares against what was last sent.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using Refinement.Composer;
    using Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EpsPdnConnectionAggregateMaximumBitrateUplink)]
    public abstract class EpsPdnConnectionAggregateMaximumBitrateUplinkComposer : Composer
    {
        private EpsPdnConnectionAggregateMaximumBitrateUplink bt;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an element that is in context gets an out-of-context follow-up, so a call
            // before any value, or a repeated call, sends nothing.
            if (LatestEpsPdnConnectionAggregateMaximumBitrateUplink != null && LatestEpsPdnConnectionAggregateMaximumBitrateUplink.InContext)
            {
                this.LatestEpsPdnConnectionAggregateMaximumBitrateUplink = new EpsPdnConnectionAggregateMaximumBitrateUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPdnConnectionAggregateMaximumBitrateUplink);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<Throughput> value)
        {
            if (LatestEpsPdnConnectionAggregateMaximumBitrateUplink != null && LatestEpsPdnConnectionAggregateMaximumBitrateUplink.InContext)
            {
                // A nonzero result means the two lists differ and a new element is sent; equal
                // lists fall through to the return and nothing is sent.
                if (ListComparer.CompareEnumerables(this.LatestEpsPdnConnectionAggregateMaximumBitrateUplink.Value, value) != 0)
                {
                    this.Create(utcTime, value);
                }
                return;
            }

            // Reached when there is no latest element or it is out of context, so the first value,
            // and the first value after an out-of-context element, is always sent without
            // comparing.
            this.Create(utcTime, value);
        }

        protected EpsPdnConnectionAggregateMaximumBitrateUplink LatestEpsPdnConnectionAggregateMaximumBitrateUplink
        {
            get
            {
                return this.bt;
            }
            private set
            {
                this.bt = value;
            }
        }

        private void Create(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            // The property is assigned before Send so that later CreateIfChanged calls compare
            // against this element.
            this.LatestEpsPdnConnectionAggregateMaximumBitrateUplink = new EpsPdnConnectionAggregateMaximumBitrateUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsPdnConnectionAggregateMaximumBitrateUplink);
        }
    }
}
