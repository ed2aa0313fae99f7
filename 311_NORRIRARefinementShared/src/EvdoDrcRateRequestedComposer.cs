/*
 * Triggers CreateOutOfContext for an EVDO DRC rate requested composer on equipment disconnect. The
 * virtual BaseComposerTask, rebuilt on each read, wraps its one Equipment_Disconnect receive in a
 * Choice.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoDrcRateRequestedComposer : NORRIRA.InformationElement.EvdoDrcRateRequestedComposer
    {
        protected  virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect));
            }
        }
         
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Every disconnect, valid or not, calls CreateOutOfContext at its UtcTime.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
