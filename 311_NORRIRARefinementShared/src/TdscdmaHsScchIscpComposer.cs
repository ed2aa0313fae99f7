/*
 * Shared base for HS-SCCH ISCP composers whose only behaviour is disconnect handling.
 * BaseComposerTask receives equipment disconnects and answers each one with an out-of-context
 * record at its UTC time.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsScchIscpComposer
    : NORRIRA.InformationElement.TdscdmaHsScchIscpComposer
    {
        protected TdscdmaHsScchIscpComposer()
        {           
        }
        
        /// <summary>
        /// The choice is rebuilt on each read and holds just one receiver, so it matches only the
        /// disconnect element.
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
