/*
 * Tracks the EPS attach type over a connection from information elements rather than raw messages.
 * OnActivate offers three receive rules in a choice. An in-context attach complete supplies the
 * attach type, while a detach accept or an equipment disconnect marks the value out of context.
 * None of the handlers decode anything; they read fields the elements already carry.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using Domain.Refinement;
    using Composer;
    using DataModel;
    using Decoder.Messages.L3Eps;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EutranAttachComplete)]
    [ComposerDependency(InformationElementIdentity.EutranDetachAccept)]
    [ComposerProducerIdentity(ProducerIdentity.Argus)]
    public sealed class EpsAttachTypeComposer : NORRIRA.InformationElement.EpsAttachTypeComposer
    {
        #region Protected/Internal Methods/Operators

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EutranAttachComplete>(
                (ie) => ie.IsInformationElement(InformationElementIdentity.EutranAttachComplete),
                OnEutranAttachComplete),
                ComposerTaskBuilder.Receive<EutranDetachAccept>(
                (ie) => ie.IsInformationElement(InformationElementIdentity.EutranDetachAccept),
                OnEutranDetachAccept),
                // Rule to break the cycle as soon as the equipment is disconnected.
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                OnEquipmentDisconnect));
        }

        /// <summary>
        /// Create an new instance of Attach Type composer.
        /// </summary>
        /// <returns>New instance of Attach Type composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsAttachTypeComposer();
        }

        #endregion

        #region Private Methods

        private void OnEutranAttachComplete(EutranAttachComplete ie)
        {
            // Both checks are needed: an attach complete that is not in context or carries no
            // value is ignored, so Value.AttachType is never read through null.
            if (ie.InContext && ie.Value != null)
                Create(ie.UtcTime, ie.Value.AttachType);
        }

        private void OnEutranDetachAccept(EutranDetachAccept ie)
        {
            // Detach accept and equipment disconnect have the same effect, so either one ends the
            // current attach type at the element's UTC time.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
