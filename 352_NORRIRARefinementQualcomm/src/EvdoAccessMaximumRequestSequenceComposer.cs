/*
 * Emits an EVDO access maximum request sequence out-of-context event from Qualcomm status snapshot
 * responses. The gating is the same as in the other composers here: the snapshot must decode, and
 * the base class's latest radio technology must be valid and equal to CDMA. The latest CDMA phone
 * state must then be valid and differ from the last state that fired. Only Inactive, SystemAccess
 * and Conversation fire and get stored in previousCdmaPhoneState. Transition is ignored.
 */
namespace NORRIRA.Refinement.Qualcomm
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
    public class EvdoAccessMaximumRequestSequenceComposer : NORRIRA.Refinement.Shared.EvdoAccessMaximumRequestSequenceComposer
    {
        public EvdoAccessMaximumRequestSequenceComposer()
        {
        } // ctor

        /// <summary>
        /// Last phone state that fired an event. It stays null until the first qualifying snapshot.
        /// </summary>
        private CdmaPhoneState previousCdmaPhoneState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(delegate(IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse);
            }, this.OnQualcommStatusSnapshotResponse));
        } // OnActivate

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAccessMaximumRequestSequenceComposer();
        } // OnCreateDefault

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Decode success, a valid technology and CDMA are checked in one condition. Any
            // failure skips the snapshot without changing the stored state.
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid()
                && this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Cdma)
            {
                // Without a valid phone state there is nothing to compare or switch on.
                if (!this.LatestCdmaPhoneState.IsNotNullAndIsValid())
                {
                    return;
                }

                // A snapshot whose state matches the last emitting state returns early. Example:
                // SystemAccess, SystemAccess, Conversation fires on the first and third.
                if (this.previousCdmaPhoneState.IsNotNullAndIsValid() && this.previousCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value)
                {
                    if (this.LatestCdmaPhoneState != null)
                    {
                        return;
                    }
                }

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

                    // Transition does not replace the stored state. So Conversation, Transition,
                    // Conversation fires only once.
                    case Business.CdmaPhoneStateValue.Transition:
                        break;

                    case Business.CdmaPhoneStateValue.Conversation:
                        this.CreateOutOfContext(msg.UtcTime);
                        this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
                        break;
                }
            }
        } // OnQualcommStatusSnapshotResponse
    } // EvdoAccessMaximumRequestSequenceComposer
} // NORRIRA.Refinement.Qualcomm
