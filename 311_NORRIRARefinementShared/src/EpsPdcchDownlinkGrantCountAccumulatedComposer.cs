/*
 * Keeps a running sum of downlink grant counts and publishes it when an InternalSecondPulse has
 * opened the gate. With a report interval configured, each publish zeroes the sum and closes the
 * gate until IntervalTrigger reopens it. Without one, every in-context count publishes the running
 * sum. An out-of-context count or EquipmentDisconnect publishes an out-of-context value and
 * restarts the sum.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This class accumulates the unsigned integer in the EpsPdcchDownlinkGrantCountCurrent info-element.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsPdcchDownlinkGrantCountCurrent)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalSecondPulse)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsPdcchDownlinkGrantCountAccumulatedComposer : NORRIRA.InformationElement.EpsPdcchDownlinkGrantCountAccumulatedComposer
    {
        private bool timeToCreate = true;
        /// <summary>
        /// Sum since the last reset, held as an int.
        /// </summary>
        private int accumulatedValue;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsPdcchDownlinkGrantCountCurrent>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsPdcchDownlinkGrantCountCurrent), OnEpsPdcchDownlinkGrantCountCurrent),
                    ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InternalSecondPulse), OnInternalSecondPulse),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
            accumulatedValue = 0;
        }

        private void OnEpsPdcchDownlinkGrantCountCurrent(EpsPdcchDownlinkGrantCountCurrent ie)
        {
            // An out-of-context count is not added. It marks the output invalid and drops
            // everything accumulated so far.
            if (ie.InContext)
            {
                accumulatedValue += ie.Value;
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
                accumulatedValue = 0;
                return;
            }
            // While the gate is closed, counts keep accumulating but nothing is published.
            // Example: with the gate closed, 5 and then 3 arrive; after a pulse opens it, 2
            // arrives, so 10 is published.
            if (!timeToCreate)
            {
                return;
            }
            Create(ie.UtcTime, accumulatedValue);
            // Without a report interval, the sum is not cleared and the gate stays open, so the
            // next count publishes the total including this one.
            if (!ComposerSettingsReportIntervalInSeconds.HasValue)
            {
                return;
            }
            accumulatedValue = 0;
            timeToCreate = false;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // Each pulse overwrites the flag, so a false result closes the gate whether or not a
            // report went out.
            timeToCreate = IntervalTrigger.CheckIfTimeToTrigger(ie.Value);
        }
    }
}
