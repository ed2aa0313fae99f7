/*
 * Turns decoded call-control messages into cause information elements. OnActivate offers a choice
 * of receive tasks, each filtering by message identity and routing to a typed handler. Each
 * handler calls TryDecodeMessage and, when decoding succeeds and a cause is present, passes the
 * message's UtcTime and cause value to the inherited Create. A message that fails to decode yields
 * nothing, while Release and ReleaseComplete can yield two cause objects from one message. The
 * class holds no fields, so handlers share no state and can run in any order.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The eleven ComposerDependency attributes name the same eleven message identities that
    /// OnActivate builds receive tasks for, and ComposerProducerIdentity tags this composer as the
    /// cause producer.
    /// </summary>
    [ComposerDependency(MessageIdentity.Status)]
    [ComposerDependency(MessageIdentity.HoldReject)]
    [ComposerDependency(MessageIdentity.RetrieveReject)]
    [ComposerProducerIdentity(ProducerIdentity.CcCauseComposer)]
    [ComposerDependency(MessageIdentity.CallConfirmed)]
    [ComposerDependency(MessageIdentity.CongestionControl)]
    [ComposerDependency(MessageIdentity.Disconnect)]
    [ComposerDependency(MessageIdentity.StartDtmfReject)]
    [ComposerDependency(MessageIdentity.ModifyReject)]
    [ComposerDependency(MessageIdentity.CcEstablishmentConfirmed)]
    [ComposerDependency(MessageIdentity.Release)]
    [ComposerDependency(MessageIdentity.ReleaseComplete)]
    public sealed class CcCauseComposer : global::NORRIRA.InformationElement.CcCauseComposer
    {
        /// <summary>
        /// Has no state to set up, which is why OnCreateDefault can return a plain new instance.
        /// </summary>
        public CcCauseComposer()
        {
        }

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            // Each Receive entry pairs a message type, a predicate on the message identity and the
            // handler that reads that type's cause. The list order here differs from the attribute
            // order above and holds one entry per dependency.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                                                  {
                                                      ComposerTaskBuilder.Receive<CallConfirmed>(
                                                          msg => msg.IsMessage(MessageIdentity.CallConfirmed), OnCallConfirmedMessage),
                                                      ComposerTaskBuilder.Receive<CongestionControl>(
                                                          msg => msg.IsMessage(MessageIdentity.CongestionControl), OnCongestionControlMessage),
                                                      ComposerTaskBuilder.Receive<Disconnect>(msg => msg.IsMessage(MessageIdentity.Disconnect),
                                                                                              OnDisconnectMessage),
                                                      ComposerTaskBuilder.Receive<HoldReject>(msg => msg.IsMessage(MessageIdentity.HoldReject),
                                                                                              OnHoldRejectMessage),
                                                      ComposerTaskBuilder.Receive<ModifyReject>(
                                                          msg => msg.IsMessage(MessageIdentity.ModifyReject), OnModifyRejectMessage),
                                                      ComposerTaskBuilder.Receive<CcEstablishmentConfirmed>(
                                                          msg => msg.IsMessage(MessageIdentity.CcEstablishmentConfirmed),
                                                          OnCcEstablishmentConfirmedMessage),
                                                      ComposerTaskBuilder.Receive<Release>(msg => msg.IsMessage(MessageIdentity.Release),
                                                                                           OnReleaseMessage),
                                                      ComposerTaskBuilder.Receive<ReleaseComplete>(
                                                          msg => msg.IsMessage(MessageIdentity.ReleaseComplete), OnReleaseCompleteMessage),
                                                      ComposerTaskBuilder.Receive<RetrieveReject>(msg => msg.IsMessage(MessageIdentity.RetrieveReject),
                                                                                                  OnRetrieveRejectMessage),
                                                      ComposerTaskBuilder.Receive<StartDtmfReject>(
                                                          msg => msg.IsMessage(MessageIdentity.StartDtmfReject), OnStartDtmfRejectMessage),
                                                      ComposerTaskBuilder.Receive<Status>(msg => msg.IsMessage(MessageIdentity.Status),
                                                                                          OnStatusMessage)
                                                  });
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            // A fresh instance carries nothing over from this one, since the class keeps no
            // fields.
            return new CcCauseComposer();
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnCallConfirmedMessage(CallConfirmed msg)
        {
            // Decoding must succeed before any field is read; on failure the message is dropped
            // without creating an element.
            if (msg.TryDecodeMessage())
            {
                // CallConfirmed carries its cause only as Optionalcause, so a null here means the
                // message had no cause and nothing is created.
                if (msg.Optionalcause != null)
                {
                    // The element takes its time from the message itself, not from when it is
                    // processed.
                    Create(msg.UtcTime, msg.Optionalcause.CauseValue);
                }
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnCongestionControlMessage(CongestionControl msg)
        {
            // Same pattern as CallConfirmed: no element is created unless decoding succeeds.
            if (msg.TryDecodeMessage())
            {
                // As with CallConfirmed, a CongestionControl message without the optional cause
                // produces no element.
                if (msg.Optionalcause != null)
                {
                    Create(msg.UtcTime, msg.Optionalcause.CauseValue);
                }
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnDisconnectMessage(Disconnect msg)
        {
            // Disconnect exposes cause rather than Optionalcause, so this handler has no null
            // check.
            if (msg.TryDecodeMessage())
            {
                // Disconnect's cause is read without a null check once decoding succeeds.
                Create(msg.UtcTime, msg.cause.CauseValue);
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnHoldRejectMessage(HoldReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // HoldReject uses the non-optional cause field, read directly after a successful
                // decode.
                Create(msg.UtcTime, msg.cause.CauseValue);
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnModifyRejectMessage(ModifyReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // ModifyReject also reads the non-optional cause field directly, with no null
                // check.
                Create(msg.UtcTime, msg.cause.CauseValue);
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnCcEstablishmentConfirmedMessage(CcEstablishmentConfirmed msg)
        {
            if (msg.TryDecodeMessage())
            {
                // CcEstablishmentConfirmed follows the optional-cause pattern, so an absent cause
                // creates nothing.
                if (msg.Optionalcause != null)
                {
                    Create(msg.UtcTime, msg.Optionalcause.CauseValue);
                }
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnReleaseMessage(Release msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Release holds two direction-specific optional parts, network-to-mobile and
                // mobile-to-network, and each part's cause is itself optional, so both levels are
                // checked before reading CauseValue.
                if (msg.OptionalNW_TO_MS != null)
                {
                    if (msg.OptionalNW_TO_MS.Optionalcause != null)
                    {
                        Create(msg.UtcTime, msg.OptionalNW_TO_MS.Optionalcause.CauseValue);
                    }
                }

                // This is a separate if, not an else: when both parts carry a cause, Create runs
                // twice with the same UtcTime, network-to-mobile first. For example, a Release
                // with causes in both parts yields two elements in that order; with neither part
                // present it yields none.
                if (msg.OptionalMS_TO_NW != null)
                {
                    if (msg.OptionalMS_TO_NW.Optionalcause != null)
                    {
                        Create(msg.UtcTime, msg.OptionalMS_TO_NW.Optionalcause.CauseValue);
                    }
                }
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnReleaseCompleteMessage(ReleaseComplete msg)
        {
            // ReleaseComplete is handled exactly like Release, with the same two optional
            // direction parts.
            if (msg.TryDecodeMessage())
            {
                // The network-to-mobile cause is read only when that part and its cause are both
                // present.
                if (msg.OptionalNW_TO_MS != null)
                {
                    if (msg.OptionalNW_TO_MS.Optionalcause != null)
                    {
                        Create(msg.UtcTime, msg.OptionalNW_TO_MS.Optionalcause.CauseValue);
                    }
                }

                // As in Release, both directions are checked independently, so one ReleaseComplete
                // can yield zero, one or two elements, network-to-mobile first.
                if (msg.OptionalMS_TO_NW != null)
                {
                    if (msg.OptionalMS_TO_NW.Optionalcause != null)
                    {
                        Create(msg.UtcTime, msg.OptionalMS_TO_NW.Optionalcause.CauseValue);
                    }
                }
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnRetrieveRejectMessage(RetrieveReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // RetrieveReject reads the non-optional cause field directly after decoding.
                Create(msg.UtcTime, msg.cause.CauseValue);
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnStartDtmfRejectMessage(StartDtmfReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // StartDtmfReject likewise reads the non-optional cause field without a null
                // check.
                Create(msg.UtcTime, msg.cause.CauseValue);
            }
        }

        /// <summary>
        /// Reads IE content from received message object and creates IE object.
        /// </summary>
        /// <param name="msg">message received</param>
        private void OnStatusMessage(Status msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Status reads the non-optional cause field too, creating exactly one element per
                // successfully decoded message.
                Create(msg.UtcTime, msg.cause.CauseValue);
            }
        }
    }
}
