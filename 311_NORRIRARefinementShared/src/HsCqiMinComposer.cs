/*
 * Provides HsCqiMin derived composers with a base task that listens only for equipment disconnect
 * and then marks the value out of context at that element's UtcTime.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.EventStatistics;
using NORRIRA.InformationElement.Finger;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HsCqiMinComposer : NORRIRA.InformationElement.HsCqiMinComposer
    {
        protected HsCqiMinComposer()
        {
        }

        /// <summary>
        /// The task and the disconnect handler are both virtual, so a derived composer can widen
        /// the task or replace the reaction.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask 
        {
            get
            {
                return ComposerTaskBuilder.Choice(
									ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
