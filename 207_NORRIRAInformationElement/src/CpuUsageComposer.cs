/*
 * Base for composers that build CpuUsage elements, send them, and remember the last one sent in
 * LatestCpuUsage. CreateCpuUsageOutOfContext sends an out-of-context element only when the last
 * element sent was in context. Nothing is sent before the first CpuUsage has been created, and
 * repeated out-of-context calls send just once.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.CpuUsage)]
    public abstract class CpuUsageComposer : Composer
    {
        protected void CreateCpuUsage(UtcTime utcTime, IEnumerable<KeyValuePair<CpuUsageKey, Double>> value)
        {
            // The field is assigned before Send, so LatestCpuUsage already matches the element
            // being sent.
            this.LatestCpuUsage = new CpuUsage(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCpuUsage);
        }

        protected void CreateCpuUsageOutOfContext(UtcTime utcTime)
        {
            // Skips the send when nothing has been sent yet or when the last element was already
            // out of context.
            if (this.LatestCpuUsage is null || !this.LatestCpuUsage.InContext)
            {
                return;
            }

            this.LatestCpuUsage = new CpuUsage(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestCpuUsage);
        }

        protected CpuUsage LatestCpuUsage { get; private set; }
    }
}
