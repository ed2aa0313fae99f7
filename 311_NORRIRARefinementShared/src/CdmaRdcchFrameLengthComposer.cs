/*
 * Gives CDMA RDCCH FrameLength composers a shared task that reacts to EquipmentDisconnect
 * elements. The Choice built by BaseComposerTask holds one identity-filtered Receive step. Its
 * handler calls the inherited CreateOutOfContext with the disconnect's UtcTime on both branches of
 * the validity check.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This composer creates CDMA RDCCH FrameLength Information Elements given CDMA RDCCH FrameLength log packets.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaRdcchFrameLengthComposer : NORRIRA.InformationElement.CdmaRdcchFrameLengthComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The lambda checks the identity, so an element of this type that is not
                // identified as EquipmentDisconnect does not reach OnEquipmentDisconnect.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                    (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Invalid disconnects still end the current value.
            if (!ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }
    }
}
