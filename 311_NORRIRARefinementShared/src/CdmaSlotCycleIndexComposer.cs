/*
 * Reacts only to equipment-disconnect elements, sending each one to CreateOutOfContext with its
 * UTC time. The same one-branch disconnect task is offered in two ways. One is the
 * BaseComposerTask property. The other is the overridden OnActivate, which builds its own copy
 * instead of reading that property.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaSlotCycleIndexComposer : NORRIRA.InformationElement.CdmaSlotCycleIndexComposer
    {
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each read of the property returns a newly built one-branch task.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect)
                );
            }
        }

        /// <summary>
        /// Returns the same disconnect branch as BaseComposerTask, so on activation disconnects are
        /// handled without any derived-class code.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect)
            );
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only the disconnect's UTC time is passed on.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
