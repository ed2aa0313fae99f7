/*
 * Tracks the set of EPS bearer identities reported in Melvovo messages. Activation chooses among a
 * bearer ID list message, a bearer released message and the base task. A list message adds every
 * listed ID and then calls CreateIfChanged. A release message removes one ID through the base
 * class's combined remove-and-create call.
 */
namespace NORRIRA.Refinement.Melvovo
{
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.Melvovo),
    ComposerDependency(AsnMessageIdentities.MelvovoEpsBearerIdList),
    ComposerDependency(AsnMessageIdentities.EpsBearerReleasedMessage)]
    public class EpsBearerIdentityComposer : Shared.EpsBearerIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
            ComposerTaskBuilder.Receive<MelvovoEpsBearerIdList>(msg => msg.IsMessage(AsnMessageIdentities.MelvovoEpsBearerIdList),
            this.OnMelvovoEpsBearerIdListMessage),
            ComposerTaskBuilder.Receive<EpsBearerReleasedMessage>(msg => msg.IsMessage(AsnMessageIdentities.EpsBearerReleasedMessage),
            this.OnMelvovoEpsBearerReleasedMessage),
            base.BaseComposerTask
        });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerIdentityComposer();
        }

        private void OnMelvovoEpsBearerIdListMessage(MelvovoEpsBearerIdList msg)
        {
            if (msg.TryDecodeMessage() && msg.EpsBearerIds != null)
            {
                if (msg.EpsBearerIds.Count > 0)
                {
                    foreach (var epsBearerId in msg.EpsBearerIds)
                    {
                        this.AddEpsBearerIdentity(epsBearerId);
                    }
                }

                // This runs even when the decoded list is empty. A null list skips it entirely.
                this.CreateIfChanged(msg.UtcTime);
            }
        }

        private void OnMelvovoEpsBearerReleasedMessage(EpsBearerReleasedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The released bearer's ID and the message's UTC time go to one base call; a
                // message that fails to decode is ignored.
                this.RemoveEpsBearerIdentityAndCreateIfChanged(msg.EpsBearerId, msg.UtcTime);
            }
        }


    }
}
