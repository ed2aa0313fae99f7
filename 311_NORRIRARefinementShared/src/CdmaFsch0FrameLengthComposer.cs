/*
 * Gives CDMA Fsch0 FrameLength composers a shared task that reacts to equipment disconnects.
 * BaseComposerTask wraps one Receive step in a Choice. That step matches elements whose identity
 * is EquipmentDisconnect and sends them to OnEquipmentDisconnect, which passes the disconnect's
 * UtcTime to the inherited CreateOutOfContext.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This composer creates CDMA Fsch0 FrameLength Information Elements given CDMA Fsch0 FrameLength log packets.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaFsch0FrameLengthComposer : NORRIRA.InformationElement.CdmaFsch0FrameLengthComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get 
            {                
                // The getter builds a new task each time it is read. The predicate checks the
                // element's identity as well as the type parameter.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                    (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Disconnects that fail IsValid stop here, so they lead to no CreateOutOfContext call.
            if (!ie.IsValid())
            {
                return;
            }
            
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
