/*
 * Gives CDMA RFCH MuxPdu composers a shared task that reacts to equipment disconnects.
 * BaseComposerTask wraps one Receive step in a Choice, matching elements identified as
 * EquipmentDisconnect. OnEquipmentDisconnect then calls the inherited CreateOutOfContext with that
 * element's UtcTime.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This composer generates <see cref="CdmaRfchMuxPdu">Traffic Mux PDU</see> information elements.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaRfchMuxPduComposer : NORRIRA.InformationElement.CdmaRfchMuxPduComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                     (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Every disconnect the predicate matches reaches this call, because no IsValid check
            // is made.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
