/*
 * Emits a CDMA access number-of-steps out-of-context event from Qualcomm status snapshot
 * responses. It fires when, under CDMA radio technology, the base class's latest phone state
 * changes into Inactive, SystemAccess or Conversation. The snapshot itself supplies only the
 * decode check and its UTC time. previousCdmaPhoneState holds the last state that fired, which
 * suppresses repeats. Transition is handled explicitly but neither fires nor updates that state.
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
    public class CdmaAccessNumberOfStepsComposer : NORRIRA.Refinement.Shared.CdmaAccessNumberOfStepsComposer
    {        
        public CdmaAccessNumberOfStepsComposer()            
        {
        } // ctor

        /// <summary>
        /// Null on a new instance, so the first valid Inactive, SystemAccess or Conversation
        /// snapshot under CDMA fires.
        /// </summary>
        private CdmaPhoneState previousCdmaPhoneState;

        protected override IComposerTask OnActivate()
        {
            // Keeps the inherited base task alongside a receiver that accepts only status snapshot
            // responses, matched by message identity, and passes them to the handler.
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(delegate(IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse);
            }, this.OnQualcommStatusSnapshotResponse));
        } // OnActivate

        protected override IComposer OnCreateDefault()
        {
            // A default instance starts without stored state, so it behaves like a freshly
            // activated composer.
            return new CdmaAccessNumberOfStepsComposer();
        } // OnCreateDefault

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid())
            {
                if (this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Cdma && this.LatestCdmaPhoneState.IsNotNullAndIsValid())
                {
                    // Deduplicates against the last emitting state. Example: Inactive, Inactive,
                    // SystemAccess fires on the first and third snapshots only.
                    if (this.previousCdmaPhoneState.IsNotNullAndIsValid() && this.previousCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value)
                    {
                        return;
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

                        // Transition neither fires nor replaces the stored state, so Inactive,
                        // Transition, Inactive yields a single event.
                        case Business.CdmaPhoneStateValue.Transition:
                            break;

                        case Business.CdmaPhoneStateValue.Conversation:                            
                            this.CreateOutOfContext(msg.UtcTime);
                            this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
                            break;
                    }
                }
            }
        } // OnQualcommStatusSnapshotResponse
    } // CdmaAccessNumberOfStepsComposer
} // NORRIRA.Refinement.Qualcomm
