/*
 * Sends serving cell downlink bandwidth elements for a derived composer and keeps the last one in
 * the Latest property. A single EpsBandwidth is wrapped into a one-item list, so both overloads
 * share one comparison path. A new element is sent unless the latest one is in context with an
 * equal list. CreateOutOfContext sends an element with no value only while the latest one is in
 * context.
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

    [ComposesInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
    public abstract class EpsServingCellDownlinkBandwidthComposer : Composer
    {
        private EpsServingCellDownlinkBandwidth bx;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // IsNotNullAndInContext combines the null and InContext checks the other composers
            // write out by hand.
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellDownlinkBandwidth))
            {
                this.LatestEpsServingCellDownlinkBandwidth = new EpsServingCellDownlinkBandwidth(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsServingCellDownlinkBandwidth);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsBandwidth value)
        {
            // A single R50 becomes the list [R50], so it compares equal to a latest element
            // holding exactly that one item.
            CreateIfChanged(utcTime, new List<EpsBandwidth?> { value });
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<EpsBandwidth?> value)
        {
            // The early return needs both an in-context latest element and an equal list; a null
            // or out-of-context latest element always leads to a new element being sent.
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellDownlinkBandwidth)
                                 && ListComparer.CompareEnumerablesOfNullableValueTypes(this.LatestEpsServingCellDownlinkBandwidth.Value, value) == 0)
            {
                return;
            }

            // Stored before Send so that the next call compares against this element.
            this.LatestEpsServingCellDownlinkBandwidth = new EpsServingCellDownlinkBandwidth(utcTime, this.ProviderInstanceIdentity, value);
            Send(this.LatestEpsServingCellDownlinkBandwidth);
        }

        protected EpsServingCellDownlinkBandwidth LatestEpsServingCellDownlinkBandwidth
        {
            get
            {
                return this.bx;
            }
            private set
            {
                this.bx = value;
            }
        }
    }
}
