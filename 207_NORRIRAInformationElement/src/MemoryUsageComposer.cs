/*
 * Base for composers that build MemoryUsage elements from data sizes keyed by memory counter, send
 * them, and keep the last one sent in LatestMemoryUsage. CreateMemoryUsageOutOfContext sends an
 * out-of-context element only when an element has been sent before and that element was in
 * context. Repeated calls therefore send at most once in a row.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.MemoryUsage)]
    public abstract class MemoryUsageComposer : Composer
    {
        protected void CreateMemoryUsage(UtcTime utcTime, IEnumerable<KeyValuePair<MemoryUsageKey, DataSize>> value)
        {
            // The field is assigned before Send, so LatestMemoryUsage already holds the element
            // being sent.
            this.LatestMemoryUsage = new MemoryUsage(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestMemoryUsage);
        }

        protected void CreateMemoryUsageOutOfContext(UtcTime utcTime)
        {
            if (this.LatestMemoryUsage is null)
            {
                return;
            }

            if (!this.LatestMemoryUsage.InContext)
            {
                return;
            }

            // Built without values, this element marks the data as out of context.
            this.LatestMemoryUsage = new MemoryUsage(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestMemoryUsage);
        }

        protected MemoryUsage LatestMemoryUsage { get; private set; }
    }
}
