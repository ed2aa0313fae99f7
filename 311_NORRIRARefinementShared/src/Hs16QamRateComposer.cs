/*
 * Supplies Hs16QamRate derived composers with a base task that only reacts to equipment
 * disconnects, marking the value out of context at the disconnect's UtcTime.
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
    public abstract class Hs16QamRateComposer : NORRIRA.InformationElement.Hs16QamRateComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
									ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            } 
        }

        /// <summary>
        /// Virtual, so a derived composer can change what a disconnect produces while still reusing
        /// BaseComposerTask.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
