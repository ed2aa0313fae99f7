/*
 * Records an MM cause value, with the message's UTC time and direction, from five kinds of L3
 * message: CM service reject, authentication failure, abort, location updating reject and MM
 * status. OnActivate offers one receive per type inside a Choice, each filtered on its message
 * identity. Every handler decodes first and then reads rejectCause.CauseValue. The dependency
 * attributes name the same five identities.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.LocationUpdatingReject)]
    [ComposerDependency(MessageIdentity.MmStatus)]
    [ComposerDependency(MessageIdentity.Abort)]
    [ComposerDependency(MessageIdentity.AuthenticationFailure)]
    [ComposerDependency(MessageIdentity.CmServiceReject)]
    [ComposerProducerIdentity(ProducerIdentity.L3SignalingDetails)]

    public sealed class MmCauseComposer : NORRIRA.InformationElement.MmCauseComposer
    {
        /// <summary>
        /// Each branch pairs a message type with an identity check, so a message passes only when
        /// both match.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<CmServiceReject>(
                    msg => msg.IsMessage(MessageIdentity.CmServiceReject),
                    OnCmServiceRejectMessage),
                ComposerTaskBuilder.Receive<AuthenticationFailure>(
                    msg => msg.IsMessage(MessageIdentity.AuthenticationFailure),
                    OnAuthenticationFailureMessage),
                ComposerTaskBuilder.Receive<Abort>(
                    msg => msg.IsMessage(MessageIdentity.Abort),
                    OnAbortMessage),
                ComposerTaskBuilder.Receive<LocationUpdatingReject>(
                    msg => msg.IsMessage(MessageIdentity.LocationUpdatingReject),
                    OnLocationUpdatingRejectMessage),
                ComposerTaskBuilder.Receive<MmStatus>(
                    msg => msg.IsMessage(MessageIdentity.MmStatus),
                    OnMmStatusMessage));
        }

        /// <summary>
        /// Factory for a new composer of this sealed type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new MmCauseComposer();
        }

        private void OnCmServiceRejectMessage(CmServiceReject msg)
        {
            if (!msg.TryDecodeMessage()) return;
            // These handlers pass the message direction as a third argument, which SmCauseComposer
            // does not do.
            base.Create(msg.UtcTime, msg.rejectCause.CauseValue, msg.Direction);
        }

        private void OnAuthenticationFailureMessage(AuthenticationFailure msg)
        {
            if (!msg.TryDecodeMessage()) return;
            base.Create(msg.UtcTime, msg.rejectCause.CauseValue, msg.Direction);
        }

        private void OnAbortMessage(Abort msg)
        {
            // This if-block form has the same effect as the early return in the two handlers
            // above: a message that cannot be decoded yields no record.
            if (msg.TryDecodeMessage())
            {
                base.Create(msg.UtcTime, msg.rejectCause.CauseValue, msg.Direction);
            }
        }

        private void OnLocationUpdatingRejectMessage(LocationUpdatingReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.Create(msg.UtcTime, msg.rejectCause.CauseValue, msg.Direction);
            }
        }

        private void OnMmStatusMessage(MmStatus msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.Create(msg.UtcTime, msg.rejectCause.CauseValue, msg.Direction);
            }
        }
    }
}
