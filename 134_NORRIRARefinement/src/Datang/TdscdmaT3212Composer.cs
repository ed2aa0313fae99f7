/*
 * Publishes T3212 from each Datang MM information message that decodes and carries the optional MM
 * information part, with no pairing or stored state between messages.
 */
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangDecoder)]
    [ComposerDependency(MessageIdentity.DatangMmInformation)]
    public class TdscdmaT3212Composer : Shared.TdscdmaT3212Composer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,

                ComposerTaskBuilder.Receive<DatangMmInformation>(
                    msg => msg.IsMessage(MessageIdentity.DatangMmInformation),
                    OnDatangMmInformationMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaT3212Composer();
        }

        private void OnDatangMmInformationMessage(DatangMmInformation msg)
        {
            // A failed decode or an absent MM information part publishes nothing, not even an
            // out-of-context marker, so the last published value stands.
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalMmInformation != null)
                {
                    base.CreateIfChanged(msg.UtcTime, msg.parameters.OptionalMmInformation.T3212);
                }
            }
        }
    }
}
