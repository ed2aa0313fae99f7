/*
 * Turns decoded GMM detach requests into detach-type records tagged with a message direction. The
 * single receiver passes each detach request to a handler, which decodes it and prefers the
 * network-to-mobile detach type, falling back to the mobile-to-network one. A message that fails
 * to decode, or that has neither detach type, yields no record.
 */
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.L3SignalingDetails
{
    [ComposerDependency(MessageIdentity.gmmDetachRequest)]
    [ComposerProducerIdentity(ProducerIdentity.Refiner)]
    public sealed class GmmDetachTypeComposer : NORRIRA.InformationElement.GmmDetachTypeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
      ComposerTaskBuilder.Receive<GmmDetachRequest>((msg) => msg.IsMessage(MessageIdentity.gmmDetachRequest), OnGmmDetachRequestMessage)
    );
        }
        /// <summary>
        /// Builds a new instance of this sealed subclass, not of the inherited base class.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GmmDetachTypeComposer();
        }

        private void OnGmmDetachRequestMessage(NORRIRA.Decoder.Messages.L3.GmmDetachRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // If the network-to-mobile block exists but has no detach type, control still
                // falls through to the mobile-to-network branch.
                if (null != msg.OptionalNW_TO_MS && null != msg.OptionalNW_TO_MS.DetachType)
                {
                    // A detach type sent by the network is tagged TerminatedMobile.
                    Create(msg.UtcTime, msg.OptionalNW_TO_MS.DetachType.TypeOfDetach, MessageDirection.TerminatedMobile);
                }
                else if (null != msg.OptionalMS_TO_NW)
                {
                    if (null != msg.OptionalMS_TO_NW.DetachType)
                    {
                        // A detach type sent by the mobile is tagged OriginatedMobile.
                        Create(msg.UtcTime, msg.OptionalMS_TO_NW.DetachType.TypeOfDetach, MessageDirection.OriginatedMobile);
                    }
                }
            }
        }
    }
}
