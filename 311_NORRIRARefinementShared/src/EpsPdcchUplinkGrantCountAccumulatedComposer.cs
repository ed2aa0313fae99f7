/*
 * Same accumulation as the downlink grant composer, applied to uplink grant counts. In-context
 * counts are added to a running sum, and the sum is published whenever the gate set by
 * InternalSecondPulse is open. When a report interval exists, each publish zeroes the sum and
 * closes the gate. An out-of-context count or EquipmentDisconnect publishes an out-of-context
 * value and resets the sum to zero.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This class accumulates the unsigned integer in the EpsPdcchUplinkGrantCountCurrent info-element.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsPdcchUplinkGrantCountCurrent)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalSecondPulse)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsPdcchUplinkGrantCountAccumulatedComposer : NORRIRA.InformationElement.EpsPdcchUplinkGrantCountAccumulatedComposer
    {
        /// <summary>
        /// True at start, so the first in-context count publishes immediately.
        /// </summary>
        private bool timeToCreate = true;
        /// <summary>
        /// Sum of in-context counts since the last publish or reset.
        /// </summary>
        private int accumulatedValue;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // The disconnect receiver is wrapped in its own one-branch Choice inside the outer
                // one.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsPdcchUplinkGrantCountCurrent>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsPdcchUplinkGrantCountCurrent), OnEpsPdcchUplinkGrantCountCurrent),
                    ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InternalSecondPulse), OnInternalSecondPulse),
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                    )
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
            accumulatedValue = 0;
        }

        private void OnEpsPdcchUplinkGrantCountCurrent(EpsPdcchUplinkGrantCountCurrent ie)
        {
            // All in-context handling returns inside this branch, so the code after it runs only
            // for out-of-context counts.
            if (ie.InContext)
            {
                accumulatedValue += ie.Value;
                // The count has already been added, so it still contributes to the next report
                // while the gate is closed.
                if (!timeToCreate)
                {
                    return;
                }

                Create(ie.UtcTime, accumulatedValue);
                // With no interval configured, the sum and the gate stay as they are, and each
                // later count publishes the growing total.
                if (!ComposerSettingsReportIntervalInSeconds.HasValue)
                {
                    return;
                }
                accumulatedValue = 0;
                timeToCreate = false;
                return;
            }

            // An out-of-context count invalidates the output and discards the partial sum.
            CreateOutOfContext(ie.UtcTime);
            accumulatedValue = 0;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // The pulse result replaces the flag, reopening or closing the gate on each second.
            timeToCreate = IntervalTrigger.CheckIfTimeToTrigger(ie.Value);
        }
    }
}
