/*
 * Produces EV-DO access probe counts from Qualcomm access-attempt messages. It marks them out of
 * context when status snapshots show an IS-95 phone changing into Idle. Access attempts pick one
 * entry of the per-sequence probe count list. Snapshots compare the latest CDMA phone state from
 * the base class with previousCdmaPhoneState, so only a change of state is acted on.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    using InformationElement = NORRIRA.InformationElement.RandomAccess;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoAccessAttempt)]
    public class EvdoAccessProbeCountComposer : Shared.EvdoAccessProbeCountComposer
    {
        /// <summary>
        /// Phone state from the last snapshot that passed the gate; it starts null in each new
        /// instance, so the first valid IS-95 state counts as a change.
        /// </summary>
        private CdmaPhoneState previousCdmaPhoneState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoAccessAttempt>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAccessAttempt), OnQualcomm1XEvdoAccessAttempt),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse), OnQualcommStatusSnapshotResponse));
        }

        protected override IComposer OnCreateDefault ()
        {
            return new EvdoAccessProbeCountComposer();
        }

        private void OnQualcomm1XEvdoAccessAttempt(Qualcomm1xEvdoAccessAttempt msg)
        {
            if (!msg.TryDecodeMessage()) return;

            // The entry at 24 plus ProbeSequenceCount is used when the list is long enough; with
            // ProbeSequenceCount 2 and 30 entries index 26 is taken, while with 26 entries the
            // code falls back to entry 0.
            if (msg.ProbeCountForEachSequence.Count > 24 + msg.ProbeSequenceCount)
            {
                base.Create(msg.UtcTime, msg.ProbeCountForEachSequence[24 + msg.ProbeSequenceCount]);
            }
            else
            {
                if (msg.ProbeCountForEachSequence.Count > 0)
                {
                    base.Create(msg.UtcTime, msg.ProbeCountForEachSequence[0]);
                }
                else
                {
                    // An empty list leaves no count to report, so only the time is recorded.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Passes only for a valid IS-95 radio technology and a valid current phone state
                // that differs from a valid previous one, or when there is no valid previous
                // state; a previous Idle followed by a latest Idle is skipped.
                if ((NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Is95) &&
                     NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestCdmaPhoneState) &&
                    (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.previousCdmaPhoneState) &&
                    (this.previousCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value)) ||
                    (this.LatestCdmaPhoneState == null)))
                {
                    // The state is stored before the Idle test, so a non-Idle state also becomes
                    // the reference and a later change to Idle is detected.
                    this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
                    var phoneState = this.LatestCdmaPhoneState.Value;

                    if (phoneState == CdmaPhoneStateValue.Idle)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
