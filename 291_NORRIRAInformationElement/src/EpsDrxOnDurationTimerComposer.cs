/*
 * Tracks the last on-duration timer element and sends a new one only on a change of value or when
 * it leaves context. CreateIfChanged checks the stored element and hands real sends to the private
 * Create. CreateOutOfContext replaces the stored element directly.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsDrxOnDurationTimer)]
    public abstract class EpsDrxOnDurationTimerComposer : Composer
    {
        /// <summary>
        /// Null until the first send.
        /// </summary>
        private EpsDrxOnDurationTimer latestEpsDrxOnDurationTimer;

        /// <summary>
        /// Sends only when the last element exists and is in context, so calling again right away
        /// sends nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsDrxOnDurationTimer == null || !this.LatestEpsDrxOnDurationTimer.InContext)
            {
                return;
            }

            this.LatestEpsDrxOnDurationTimer = new EpsDrxOnDurationTimer(utcTime, base.ProviderInstanceIdentity);
            this.Send(this.LatestEpsDrxOnDurationTimer);
        }

        /// <summary>
        /// For example, with an in-context last value of 10, a call with 10 returns early, while 20
        /// goes to Create.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // All three must hold to skip the send: an earlier element, in context, with an equal
            // value.
            if (this.LatestEpsDrxOnDurationTimer != null && this.LatestEpsDrxOnDurationTimer.InContext && this.LatestEpsDrxOnDurationTimer.Value.CompareTo(value) == 0)
            {
                return;
            }

            this.Create(utcTime, value);
        }

        protected EpsDrxOnDurationTimer LatestEpsDrxOnDurationTimer
        {
            get
            {
                return this.latestEpsDrxOnDurationTimer;
            }

            private set
            {
                this.latestEpsDrxOnDurationTimer = value;
            }
        }

        /// <summary>
        /// Stores the element before sending it, so later comparisons see it.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            this.LatestEpsDrxOnDurationTimer = new EpsDrxOnDurationTimer(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsDrxOnDurationTimer);
        }
    }
}
