/*
 * Gives HsMacPduReceiveRate derived composers a base task that reacts to equipment disconnect by
 * marking the value out of context at the disconnect's UtcTime.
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
    public abstract class HsMacPduReceiveRateComposer : NORRIRA.InformationElement.HsMacPduReceiveRateComposer
    {
        protected virtual IComposerTask BaseComposerTask 
        {
            get
            {
                // Only one identity is handled here, so the task is a single Receive with no
                // Choice around it; a derived composer can override it.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
            }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
