/*
 * Sums the four CCE counts carried by each in-context EpsPdcchCceCountCurrent into running totals
 * and publishes those totals through Create whenever the publish gate is open. Each
 * InternalSecondPulse sets the gate from IntervalTrigger. When a report interval is configured,
 * each publish zeroes the totals and closes the gate until a later pulse reopens it.
 * EquipmentDisconnect, an RRC state that is not an in-context Camped state, or a count that fails
 * IsNotNullAndInContext publishes an out-of-context value and restarts the totals from zero.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This class accumulates all unsigned integer in the EpsPdcchCceCountCurrent info-element.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalSecondPulse)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsPdcchCceCountCurrent)]
    public abstract class EpsPdcchCceCountAccumulatedComposer : NORRIRA.InformationElement.EpsPdcchCceCountAccumulatedComposer
    {
        /// <summary>
        /// Starts true, so the first in-context count publishes without waiting for a pulse.
        /// </summary>
        private bool timeToCreate = true;
        /// <summary>
        /// Running sums, one for each of indexes 0 to 3 of the incoming Value.
        /// </summary>
        private readonly int[] accumulatedCceValues = new int[4];
        /// <summary>
        /// Assigned after every RRC state, including non-Camped ones, so derived classes can read
        /// the most recent state.
        /// </summary>
        protected EpsRrcState LatestEpsRrcState { get; private set; }

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InternalSecondPulse), OnInternalSecondPulse),
                    ComposerTaskBuilder.Receive<EpsPdcchCceCountCurrent>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsPdcchCceCountCurrent), OnEpsPdcchCceCountCurrent),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState), OnEpsRrcState)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
            ClearAccumulatedCceValues();
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Any state other than an in-context Camped one invalidates the output and restarts
            // the sums. A Camped state publishes nothing by itself.
            if (!ie.InContext || ie.Value != EpsRrcStateValue.Camped)
            {
                CreateOutOfContext(ie.UtcTime);
                ClearAccumulatedCceValues();
            }

            LatestEpsRrcState = ie;
        }

        private void OnEpsPdcchCceCountCurrent(EpsPdcchCceCountCurrent ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
                ClearAccumulatedCceValues();
                return;
            }

            // Counts are added before the gate is checked, so values received while the gate is
            // closed still reach the next report. Example: with the gate closed, {2,1,0,3}
            // arrives; a pulse then opens the gate and {1,1,1,1} arrives, so {3,2,1,4} is
            // published.
            for (int i = 0; i < 4; i++)
            {
                accumulatedCceValues[i] += ie.Value[i];
            }

            if (!timeToCreate)
            {
                return;
            }

            Create(ie.UtcTime, accumulatedCceValues);

            // With no report interval, the gate stays open and nothing is cleared, so each count
            // publishes the sum since the last reset.
            if (!ComposerSettingsReportIntervalInSeconds.HasValue)
            {
                return;
            }

            ClearAccumulatedCceValues();
            timeToCreate = false;
        }

        private void ClearAccumulatedCceValues()
        {
            for (int i = 0; i < 4; i++)
            {
                accumulatedCceValues[i] = 0;
            }
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // The pulse result replaces the flag outright, so a false result closes the gate even
            // if no report was sent since the last opening.
            timeToCreate = IntervalTrigger.CheckIfTimeToTrigger(ie.Value);
        }
    }
}
