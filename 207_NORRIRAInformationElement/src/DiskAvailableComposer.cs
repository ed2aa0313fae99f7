/*
 * Base for composers that build DiskAvailable elements from data sizes keyed by disk, send them,
 * and keep the last one sent in LatestDiskAvailable. CreateDiskAvailableOutOfContext returns early
 * when nothing has been sent yet or the last element is already out of context. Because of that,
 * only the first switch from in context to out of context produces a send.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.DiskAvailable)]
    public abstract class DiskAvailableComposer : Composer
    {
        protected void CreateDiskAvailable(UtcTime utcTime, IEnumerable<KeyValuePair<DiskAvailableKey, DataSize>> value)
        {
            // The field is assigned before Send, so subclasses reading LatestDiskAvailable see the
            // element just sent.
            this.LatestDiskAvailable = new DiskAvailable(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestDiskAvailable);
        }

        protected void CreateDiskAvailableOutOfContext(UtcTime utcTime)
        {
            if (this.LatestDiskAvailable is null)
            {
                return;
            }

            if (!this.LatestDiskAvailable.InContext)
            {
                return;
            }

            // This is the constructor without values, so the element it creates is the
            // out-of-context marker.
            this.LatestDiskAvailable = new DiskAvailable(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestDiskAvailable);
        }

        protected DiskAvailable LatestDiskAvailable { get; private set; }
    }
}
