/*
 * Emits an EVDO access power increment out-of-context event from Qualcomm status snapshot
 * responses, without decoding the message. Only the base class's latest radio technology and CDMA
 * phone state, plus the snapshot's UTC time, are used. lastCdmaPhoneState records every handled
 * state, Transition included. So an event fires for Inactive, SystemAccess or Conversation
 * whenever the state differs from the previous handled snapshot.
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
    public class EvdoAccessPowerIncrementComposer : NORRIRA.Refinement.Shared.EvdoAccessPowerIncrementComposer
    {
        /// <summary>
        /// Last phone state seen by the switch, Transition included. It is null until the first
        /// CDMA snapshot with a valid state.
        /// </summary>
        private CdmaPhoneState lastCdmaPhoneState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(delegate(IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse);
            }, this.OnQualcommStatusSnapshotResponse));
        } // OnActivate

        protected override IComposer OnCreateDefault()
        {
            return new EvdoAccessPowerIncrementComposer();
        } // OnCreateDefault

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Unlike the sibling composers, no decode attempt gates this handler.
            if (this.LatestRadioTechnology.IsNotNullAndIsValid())
            {
                if (this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Cdma)
                {
                    if (!this.LatestCdmaPhoneState.IsNotNullAndIsValid())
                    {
                        return;
                    }

                    // When the stored state is null, processing falls through, so the first
                    // snapshot is handled. When it is valid and equal to the latest state, the
                    // handler returns. When it is valid and different, the switch runs. When it is
                    // non-null but not valid, the handler returns.
                    if (!this.lastCdmaPhoneState.IsNotNullAndIsValid() || this.lastCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value)
                    {
                        if (this.lastCdmaPhoneState != null)
                        {
                            return;
                        }
                    }

                    switch (this.LatestCdmaPhoneState.Value)
                    {
                        case Business.CdmaPhoneStateValue.Inactive:
                        case Business.CdmaPhoneStateValue.SystemAccess:
                        case Business.CdmaPhoneStateValue.Conversation:
                            // The state is stored before the event is created.
                            this.lastCdmaPhoneState = this.LatestCdmaPhoneState;
                            this.CreateOutOfContext(msg.UtcTime);
                            break;

                        // Transition is recorded without firing. So Conversation, Transition,
                        // Conversation fires twice.
                        case Business.CdmaPhoneStateValue.Transition:
                            this.lastCdmaPhoneState = this.LatestCdmaPhoneState;
                            break;
                    }
                }
            }
        } // OnQualcommStatusSnapshotResponse
    } // EvdoAccessPowerIncrementComposer
} // NORRIRA.Refinement.Qualcomm.RandomAccess
