/*
 * Produces EV-DO access probe step counts from Qualcomm access-attempt messages. It marks them out
 * of context when an IS-95 phone's CDMA state changes into Idle. Access attempts report
 * ProbeNumStep when it is below 255 and an out-of-context entry otherwise. Snapshot handling keeps
 * previousCdmaPhoneState so that only a change of the latest base-class phone state is acted on.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    using InformationElement = NORRIRA.InformationElement.RandomAccess;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoAccessAttempt)]
    [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
    public class EvdoAccessProbeNumberOfStepsComposer : Shared.EvdoAccessProbeNumberOfStepsComposer
    {
        /// <summary>
        /// A step count of 255 or more is recorded as out of context; lower counts pass through as
        /// values.
        /// </summary>
        private const byte InvalidProbeNumberOfSteps = 255;

        private CdmaPhoneState previousCdmaPhoneState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoAccessAttempt>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAccessAttempt),OnQualcomm1XEvdoAccessAttempt),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse), OnQualcommStatusSnapshotResponse));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAccessProbeNumberOfStepsComposer();
        }

        private void OnQualcomm1XEvdoAccessAttempt(Qualcomm1xEvdoAccessAttempt msg)
        {
            // A message that fails to decode produces no entry.
            if (msg.TryDecodeMessage())
            {
                if (msg.ProbeNumStep < InvalidProbeNumberOfSteps)
                {
                    base.Create(msg.UtcTime, msg.ProbeNumStep);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Requires a valid IS-95 radio technology and a valid current phone state. It goes
                // on only when there is no valid previous state or the previous state differs from
                // the current one.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Is95 &&
                    NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestCdmaPhoneState) &&
                    (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.previousCdmaPhoneState) &&
                     this.previousCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value) ||
                     this.LatestCdmaPhoneState == null))
                {
                    // Stored before the Idle check, so a non-Idle state still becomes the
                    // reference and a later change to Idle is then detected.
                    this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
                    var cdmaPhoneState = this.LatestCdmaPhoneState.Value;
                    if (cdmaPhoneState == CdmaPhoneStateValue.Idle)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
