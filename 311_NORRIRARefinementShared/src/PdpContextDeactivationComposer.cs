/*
 * Emits a PDP context deactivation element, stamped with the message time, for each Deactivate PDP
 * Context Accept message it receives. It keeps no state between messages.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.LteGeneric)]
    [ComposerDependency(MessageIdentity.DeactivatePdpContextAccept)]
    public sealed class PdpContextDeactivationComposer : NORRIRA.InformationElement.PdpContextDeactivationComposer
    {
        /// <summary>
        /// The task has a single branch, which filters by message identity as well as by type.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<DeactivatePdpContextAccept>(msg => msg.IsMessage(MessageIdentity.DeactivatePdpContextAccept), OnDeactivatePdpContextAccept));
        }

        /// <summary>
        /// Returns a fresh instance, which then receives its own task on activation.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PdpContextDeactivationComposer();            
        }

        private void OnDeactivatePdpContextAccept(DeactivatePdpContextAccept msg)
        {
            Create(msg.UtcTime);
        }
    }
}
