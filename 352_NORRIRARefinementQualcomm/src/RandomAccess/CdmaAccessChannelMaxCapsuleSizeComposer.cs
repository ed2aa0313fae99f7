using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    /// <summary>
    /// Qualcomm Composer for CDMA Access Channel Max Capsule Size.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    public class CdmaAccessChannelMaxCapsuleSizeComposer : Shared.CdmaAccessChannelMaxCapsuleSizeComposer
    {
        private CdmaPhoneState lastCdmaPhoneState;

        /// <summary>
        /// See base class. Choose to catch Status Snapshot Response when Cdma Phone State is either Marginal Access Attempt, Access Attempt, Sync or Max Acces Probe Attempt.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The snapshot receiver runs alongside the base task, not instead of it.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                    OnQualcommStatusSnapshotResponse)
                );
        }

        /// <summary>
        /// See base class.
        /// </summary>
        /// <returns>New instance of CdmaAccessChannelMaxCapsuleSizeComposer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaAccessChannelMaxCapsuleSizeComposer();
        }

        /// <summary>
        /// Event handler for incoming Qualcomm Status Snapshot Response message.
        /// </summary>
        /// <param name="msg">Decoded message.</param>
        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Only CDMA 1x snapshots with a valid phone state are considered.
            if (!LatestRadioTechnology.IsNotNullAndIsValid() || LatestRadioTechnology.Value != NORRIRA.IdentityRepository.RadioTechnology.RadioTechnologyCdma1x)
            {
                return;
            }
            if (!LatestCdmaPhoneState.IsNotNullAndIsValid())
            {
                return;
            }
            // Skip while the state equals the last recorded one, so one result is made per entry
            // into an access state. Before any state is recorded the field is null and the
            // snapshot passes.
            if (lastCdmaPhoneState.IsNotNullAndIsValid() ? lastCdmaPhoneState.Value == LatestCdmaPhoneState.Value : !ReferenceEquals(lastCdmaPhoneState, null))
            {
                return;
            }
            // States other than these four are not recorded. After AccessAttempt, another state
            // and then AccessAttempt again gives no second result; only Sync or a different access
            // state in between allows it.
            switch (LatestCdmaPhoneState.Value)
            {
                case CdmaPhoneStateValue.MarginalAccessAttempt:
                case CdmaPhoneStateValue.AccessAttempt:
                case CdmaPhoneStateValue.MaxAccessProbeAttempt:
                    // Recorded before the result is created, so repeats of this state are
                    // suppressed from here on.
                    lastCdmaPhoneState = LatestCdmaPhoneState;
                    CreateOutOfContext(msg.UtcTime);
                    break;
                case CdmaPhoneStateValue.Sync:
                    // Sync is recorded without a result, so the next access state produces one.
                    lastCdmaPhoneState = LatestCdmaPhoneState;
                    break;
            }
        }
    }
}
