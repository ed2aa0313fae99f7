/*
 * Reacts only to equipment-disconnect elements, which is the single identity listed in
 * ComposerDependency. BaseComposerTask offers a one-branch choice that sends each disconnect to
 * CreateOutOfContext with its UTC time. No value is produced here.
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
    public abstract class CdmaSleepCycleIndexComposer : NORRIRA.InformationElement.CdmaSleepCycleIndexComposer
    {
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The choice holds a single branch, and a new task is built on every property
                // read.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only the UTC time is read from the disconnect.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
