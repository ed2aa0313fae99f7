/*
 * Keeps the last on-duration-timer-enabled element and sends a new one only when the flag changes
 * or when context is lost. Subclasses call CreateIfChanged with each reading and
 * CreateOutOfContext when there is none. Both update the same stored element.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsDrxOnDurationTimerEnabled)]
    public abstract class EpsDrxOnDurationTimerEnabledComposer : Composer
    {
        /// <summary>
        /// Null until the first element is sent.
        /// </summary>
        private EpsDrxOnDurationTimerEnabled latestEpsDrxOnDurationTimerEnabled;

        /// <summary>
        /// For example, after an in-context false, a call with false sends nothing, while true
        /// sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, bool value)
        {
            // Without an in-context earlier element, the value is always sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsDrxOnDurationTimerEnabled))
            {
                bool latestValue = this.LatestEpsDrxOnDurationTimerEnabled.Value;
                if (latestValue.CompareTo(value) == 0)
                {
                    return;
                }
            }

            // Stored first so that the next call compares against it.
            this.LatestEpsDrxOnDurationTimerEnabled = new EpsDrxOnDurationTimerEnabled(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsDrxOnDurationTimerEnabled);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only while the last element is in context, so repeated calls send once.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsDrxOnDurationTimerEnabled))
            {
                // Carries no value, only the time and the provider identity.
                this.LatestEpsDrxOnDurationTimerEnabled = new EpsDrxOnDurationTimerEnabled(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsDrxOnDurationTimerEnabled);
            }
        }

        protected EpsDrxOnDurationTimerEnabled LatestEpsDrxOnDurationTimerEnabled
        {
            get
            {
                return this.latestEpsDrxOnDurationTimerEnabled;
            }

            // Private, so only this class's methods replace the element.
            private set
            {
                this.latestEpsDrxOnDurationTimerEnabled = value;
            }
        }
    }
}
