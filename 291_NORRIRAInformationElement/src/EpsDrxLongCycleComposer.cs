/*
 * Sends long-cycle elements to subclasses' consumers only when the value changes or when it goes
 * out of context, and remembers the last one sent. Both methods read and replace the same stored
 * element.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsDrxLongCycle)]
    public abstract class EpsDrxLongCycleComposer : Composer
    {
        private EpsDrxLongCycle latestEpsDrxLongCycle;

        /// <summary>
        /// Does nothing when nothing was sent yet or the last element already lacks context, so
        /// repeated calls send once.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsDrxLongCycle == null || !this.LatestEpsDrxLongCycle.InContext)
            {
                return;
            }

            // Built from only the time and the provider identity, with no value.
            this.LatestEpsDrxLongCycle = new EpsDrxLongCycle(utcTime, base.ProviderInstanceIdentity);
            this.Send(this.LatestEpsDrxLongCycle);
        }

        /// <summary>
        /// For example, after sending 320 in context, a call with 320 sends nothing, while 640
        /// sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Any of the three conditions leads to a send: no earlier element, an earlier one out
            // of context, or a different value.
            if (this.LatestEpsDrxLongCycle == null || !this.LatestEpsDrxLongCycle.InContext || this.LatestEpsDrxLongCycle.Value.CompareTo(value) != 0)
            {
                this.LatestEpsDrxLongCycle = new EpsDrxLongCycle(utcTime, base.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsDrxLongCycle);
            }
        }

        protected EpsDrxLongCycle LatestEpsDrxLongCycle
        {
            get
            {
                return this.latestEpsDrxLongCycle;
            }

            // Only this class's methods can replace the stored element.
            private set
            {
                this.latestEpsDrxLongCycle = value;
            }
        }
    }
}
