/*
 * Publishes the EV-DO access-attempt result from Qualcomm access-attempt logs. On a status
 * snapshot, it resets the result to out of context when the CDMA 1X phone state changes to Idle. A
 * decoded attempt whose result is within range is passed on unchanged, and a larger result marks
 * out of context. The snapshot handler keeps the last phone state it acted on in a field, so it
 * responds only to a change of state.
 */
namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    using NORRIRA.Business;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.InformationElement.EquipmentInformation;
    using NORRIRA.Decoder.Messages.Qualcomm;

    using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoAccessAttempt)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoAccessResultComposer : Refinement.Shared.EvdoAccessResultComposer
    {
        /// <summary>
        /// Largest result passed to Create; e.g. Result 3 is published, while Result 4 marks out of
        /// context.
        /// </summary>
        private readonly int maxAccessAttemptResult = 3;

        /// <summary>
        /// Phone state from the last snapshot that passed the change check; null until the first
        /// such snapshot.
        /// </summary>
        private CdmaPhoneState previousCdmaPhoneState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoAccessAttempt>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAccessAttempt), this.OnQualcomm1xEvdoAccessAttempt),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), this.OnQualcommStatusSnapshotResponse));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAccessResultComposer();
        }

        /// <summary>
        /// An undecodable message produces nothing and leaves the previous value in place.
        /// </summary>
        private void OnQualcomm1xEvdoAccessAttempt(Qualcomm1xEvdoAccessAttempt msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.Result <= this.maxAccessAttemptResult)
                {
                    Create(msg.UtcTime, msg.Result);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // In BW data for variant XQCN the event EvdoAccessResult is not being reset to out of context when
            // CDMA Phone State goes from Ready to Idle, for other variant it is being reset so the below check is
            // done to reset the CDMA access result to OOC when CDMA Phone state goes from Ready to Idle
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == RadioTechnology.Cdma1X)
            {
                if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestCdmaPhoneState))
                {
                    return;
                }

                // A snapshot whose phone state matches the stored one is ignored, so Idle resets
                // the value once per transition rather than on every snapshot.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.previousCdmaPhoneState) && this.previousCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value && this.LatestCdmaPhoneState != null)
                {
                    return;
                }

                // Stored before the Idle test, so any new state, not only Idle, becomes the
                // baseline for the next comparison.
                previousCdmaPhoneState = this.LatestCdmaPhoneState;

                var cdmaPhoneState = this.LatestCdmaPhoneState.Value;
                if (cdmaPhoneState == CdmaPhoneStateValue.Idle)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
