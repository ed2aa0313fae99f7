/*
 * Keeps the last inactivity-timer-enabled element this composer sent and sends new ones only when
 * the state changes. Subclasses supply the input by calling CreateIfChanged with a value, or
 * CreateOutOfContext when there is none. Both methods store what they send in the same field, so
 * each call is compared with the one before.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsDrxInactivityTimerEnabled)]
    public abstract class EpsDrxInactivityTimerEnabledComposer : Composer
    {
        /// <summary>
        /// Null until the first element is sent.
        /// </summary>
        private EpsDrxInactivityTimerEnabled latestEpsDrxInactivityTimerEnabled;

        /// <summary>
        /// For example, if the last element is in context and true, a call with true sends nothing,
        /// while a call with false sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, bool value)
        {
            // A null or out-of-context last element always leads to a send, so the first value
            // after a gap is never skipped.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsDrxInactivityTimerEnabled))
            {
                bool latestValue = this.LatestEpsDrxInactivityTimerEnabled.Value;
                if (latestValue.CompareTo(value) == 0)
                {
                    return;
                }
            }

            // Stored before sending, so the next call compares against this element.
            this.LatestEpsDrxInactivityTimerEnabled = new EpsDrxInactivityTimerEnabled(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsDrxInactivityTimerEnabled);
        }

        /// <summary>
        /// Sends at most once in a row, because the element sent here replaces the in-context one
        /// that the guard looks for.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsDrxInactivityTimerEnabled))
            {
                return;
            }

            // Built without a value, using only the time and the provider identity.
            this.LatestEpsDrxInactivityTimerEnabled = new EpsDrxInactivityTimerEnabled(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestEpsDrxInactivityTimerEnabled);
        }

        protected EpsDrxInactivityTimerEnabled LatestEpsDrxInactivityTimerEnabled
        {
            get
            {
                return this.latestEpsDrxInactivityTimerEnabled;
            }

            // Private, so only the two Create methods change the stored element.
            private set
            {
                this.latestEpsDrxInactivityTimerEnabled = value;
            }
        }
    }
}
