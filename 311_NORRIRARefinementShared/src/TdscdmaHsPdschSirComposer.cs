/*
 * Supplies the shared disconnect handling for HS-PDSCH SIR composers. BaseComposerTask wraps one
 * receiver that answers an equipment disconnect with an out-of-context record at the disconnect's
 * UTC time.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsPdschSirComposer
    : NORRIRA.InformationElement.TdscdmaHsPdschSirComposer
    {
        protected TdscdmaHsPdschSirComposer()
        {           
        }
        
        /// <summary>
        /// Each read builds a fresh choice holding only the disconnect receiver. No SIR sample
        /// receiver is defined in this class.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),                    
                    OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }       
    }
}
