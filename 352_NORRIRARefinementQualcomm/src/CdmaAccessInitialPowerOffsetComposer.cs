/*
 * Emits a CDMA access initial power offset out-of-context event from Qualcomm status snapshot
 * responses. An event is emitted only when the latest radio technology is CDMA and the latest CDMA
 * phone state enters Inactive, SystemAccess or Conversation. Both values are read from the base
 * class, not from the message. OnActivate routes each snapshot to the handler. The handler
 * compares against previousCdmaPhoneState, so repeated snapshots in one state yield a single
 * event.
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
    public class CdmaAccessInitialPowerOffsetComposer : NORRIRA.Refinement.Shared.CdmaAccessInitialPowerOffsetComposer
    {
        public CdmaAccessInitialPowerOffsetComposer()
        {
        } // ctor

        /// <summary>
        /// Last phone state that produced an event. It starts null, so the first qualifying
        /// snapshot emits. Transition is never stored here.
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
            return new CdmaAccessInitialPowerOffsetComposer();
        } // OnCreateDefault

        /// <summary>
        /// Any failed check (decode, missing or invalid technology, non-CDMA, missing or invalid
        /// phone state) ends the handler and leaves the stored state untouched.
        /// </summary>
        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid())
            {
                if (this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Cdma && this.LatestCdmaPhoneState.IsNotNullAndIsValid())
                {
                    // A state equal to the last emitted one is skipped. Example: Conversation,
                    // Transition, Conversation emits once, because Transition matches no case and
                    // the stored Conversation stays in place.
                    if (this.previousCdmaPhoneState.IsNotNullAndIsValid() && this.previousCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value)
                    {
                        return;
                    }

                    switch (this.LatestCdmaPhoneState.Value)
                    {
                        case Business.CdmaPhoneStateValue.Inactive:
                        case Business.CdmaPhoneStateValue.SystemAccess:
                        case Business.CdmaPhoneStateValue.Conversation:
                            this.CreateOutOfContext(msg.UtcTime);
                            this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
                            break;
                    }
                }
            }
        } // OnQualcommStatusSnapshotResponse        
    } // CdmaAccessInitialPowerOffsetComposer
} // NORRIRA.Refinement.Qualcomm
