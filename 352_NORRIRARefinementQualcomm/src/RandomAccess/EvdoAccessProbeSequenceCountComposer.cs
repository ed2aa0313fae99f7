/*
 * Produces EV-DO access probe sequence counts from Qualcomm access-attempt messages. It marks them
 * out of context when an IS-95 phone's CDMA state changes into Idle. Counts up to 254 go to the
 * base Create with the message time, and larger counts become out-of-context entries. Status
 * snapshots are first filtered by decoding and radio technology, then compared with
 * previousCdmaPhoneState so that only a change of state is acted on.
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
    using DependantInformationElement = NORRIRA.Domain.Refinement.InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoAccessAttempt)]
    [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
    public class EvdoAccessProbeSequenceCountComposer : Shared.EvdoAccessProbeSequenceCountComposer
    {
        /// <summary>
        /// Inclusive upper bound: 254 is reported as a value, while 255 becomes out of context.
        /// </summary>
        private const int MaxProbeSequenceCount = 254;
        private CdmaPhoneState previousCdmaPhoneState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse), OnQualcommStatusSnapshotResponse),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoAccessAttempt>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAccessAttempt), OnQualcomm1XEvdoAccessAttempt));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAccessProbeSequenceCountComposer();
        }

        private void OnQualcomm1XEvdoAccessAttempt(Qualcomm1xEvdoAccessAttempt msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ProbeSequenceCount <= MaxProbeSequenceCount)
                {
                    base.Create(msg.UtcTime, msg.ProbeSequenceCount);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Leaves at once when decoding fails or the radio technology is not a valid IS-95
            // value, so previousCdmaPhoneState stays unchanged while another technology is active.
            if ((!msg.TryDecodeMessage()) ||
                (!(DependantInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) &&
                   this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Is95)))
            {
                return;
            }

            // Goes on for a valid current phone state when no valid previous state exists or the
            // previous one differs; a second snapshot in the same state does nothing.
            if ((DependantInformationElement.IsNotNullAndIsValid(this.LatestCdmaPhoneState)) &&
                (!(DependantInformationElement.IsNotNullAndIsValid(this.previousCdmaPhoneState) &&
                 (this.previousCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value)) ||
                 (this.LatestCdmaPhoneState == null)))
            {
                var cdmaPhonestate = this.LatestCdmaPhoneState.Value;
                if (cdmaPhonestate == CdmaPhoneStateValue.Idle)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                // The reference is updated after the Idle check, and only for snapshots that
                // passed both filters.
                this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
            }
        }
    }
}
