using System.Text;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    /// <summary>
    /// Qualcomm Composer for CDMA Access Channel Preamble Size.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    public class CdmaAccessChannelPreambleSizeComposer : Shared.CdmaAccessChannelPreambleSizeComposer
    {
        private CdmaPhoneState lastCdmaPhoneState;

        /// <summary>
        /// See base class.
        /// </summary>
        /// <returns>New instance of CdmaAccessChannelPreambleSizeComposer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaAccessChannelPreambleSizeComposer();
        }

        /// <summary>
        /// See base class. Choose to catch Status Snapshot Response when Cdma Phone State is either Marginal Access Attempt, Access Attempt, Sync or Max Access Probe Attempt.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The snapshot receiver is added beside the base task, which keeps running.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommStatusSnapshotResponse>(msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), 
                    OnQualcommStatusSnapshotResponse)
                );
        }

        /// <summary>
        /// Event handler for incoming Qualcomm Status Snapshot Response message.
        /// </summary>
        /// <param name="msg">Decoded message.</param>
        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Only CDMA 1x snapshots with a valid phone state go on.
            if (!(LatestRadioTechnology.IsNotNullAndIsValid() &&
                LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.RadioTechnologyCdma1x &&
                LatestCdmaPhoneState.IsNotNullAndIsValid()))
            {
                return;
            }
            // A repeat of the last recorded state is skipped, giving one result per entry into an
            // access state. A null last state, before any is recorded, lets the snapshot through.
            if (lastCdmaPhoneState.IsNotNullAndIsValid() ? lastCdmaPhoneState.Value == LatestCdmaPhoneState.Value : !ReferenceEquals(lastCdmaPhoneState, null))
            {
                return;
            }
            switch (LatestCdmaPhoneState.Value)
            {
                case CdmaPhoneStateValue.MarginalAccessAttempt:
                case CdmaPhoneStateValue.AccessAttempt:
                case CdmaPhoneStateValue.MaxAccessProbeAttempt:
                    // Recorded before the result is created, so later snapshots in the same state
                    // are skipped.
                    lastCdmaPhoneState = LatestCdmaPhoneState;
                    CreateOutOfContext(msg.UtcTime);
                    break;
                case CdmaPhoneStateValue.Sync:
                    // Sync is recorded without a result, so the following access state counts as a
                    // change.
                    lastCdmaPhoneState = LatestCdmaPhoneState;
                    break;
                default:
                    // Other states leave the last state untouched, so returning straight to the
                    // same access state gives no new result.
                    break;
            }
        }
    }
}
