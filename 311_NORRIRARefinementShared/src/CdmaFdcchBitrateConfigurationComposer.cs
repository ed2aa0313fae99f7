/*
 * Turns an EquipmentDisconnect information element into an out-of-context call at that element's
 * UTC time. OnActivate returns the task built by BaseComposerTask, whose filter checks the element
 * identity before OnEquipmentDisconnect runs. Concrete subclasses inherit this behaviour.
 */
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaFdcchBitrateConfigurationComposer : NORRIRA.InformationElement.CdmaFdcchBitrateConfigurationComposer
    {
        /// <summary>
        /// Builds a new task on every read instead of caching one. It is protected so subclasses
        /// can reuse it in their own tasks.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect);
            }
        }

        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
