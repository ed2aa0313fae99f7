/*
 * Emits an EVDO access maximum response sequence out-of-context event from Qualcomm status
 * snapshot responses. It fires only under CDMA radio technology and only when the base class's
 * latest phone state becomes Inactive, SystemAccess or Conversation and differs from the last
 * state that fired. The handler nests its checks rather than returning early on repeats. The
 * snapshot contributes only its decode check and UTC time.
 */
namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
    [ComposerProducerIdentity(ProducerIdentity.Composer)]
    public class EvdoAccessMaximumResponseSequenceComposer : NORRIRA.Refinement.Shared.EvdoAccessMaximumResponseSequenceComposer
    {
        public EvdoAccessMaximumResponseSequenceComposer()
        {
        } // ctor

        /// <summary>
        /// Last emitting phone state. A new instance from OnCreateDefault starts with it null.
        /// </summary>
        private CdmaPhoneState previousCdmaPhoneState;

        protected override IComposerTask OnActivate()
        {
            // Combines the inherited base task with a receiver filtered to status snapshot
            // responses by identity.
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(delegate(IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse);
            }, this.OnQualcommStatusSnapshotResponse));
        } // OnActivate

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAccessMaximumResponseSequenceComposer();
        } // OnCreateDefault

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid())
            {
                // Non-CDMA snapshots are ignored and the stored state is kept. So returning to
                // CDMA in the same phone state does not fire again.
                if (this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Cdma)
                {
                    // An invalid or missing phone state stops processing before any comparison.
                    if (!this.LatestCdmaPhoneState.IsNotNullAndIsValid())
                    {
                        return;
                    }

                    // Enters the switch when no valid state is stored yet or the state has
                    // changed. Example: Inactive, Inactive, SystemAccess fires on the first and
                    // third snapshots.
                    if (!(this.previousCdmaPhoneState.IsNotNullAndIsValid() && this.previousCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value))
                    {
                        switch (this.LatestCdmaPhoneState.Value)
                        {
                            case Business.CdmaPhoneStateValue.Inactive:
                                this.CreateOutOfContext(msg.UtcTime);
                                this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
                                break;

                            case Business.CdmaPhoneStateValue.SystemAccess:
                                this.CreateOutOfContext(msg.UtcTime);
                                this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
                                break;

                            // Transition is skipped without being stored. A later return to the
                            // prior state therefore counts as a repeat.
                            case Business.CdmaPhoneStateValue.Transition:
                                break;

                            case Business.CdmaPhoneStateValue.Conversation:
                                this.CreateOutOfContext(msg.UtcTime);
                                this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
                                break;
                        }
                    }
                }
            }
        } // OnQualcommStatusSnapshotResponse
    } // EvdoAccessMaximumResponseSequenceComposer
} // NORRIRA.Refinement.Qualcomm.RandomAccess
