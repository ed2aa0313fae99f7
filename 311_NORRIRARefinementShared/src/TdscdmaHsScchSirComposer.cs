using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Base for HS-SCCH SIR composers whose task reacts only to equipment disconnects. Each
    /// disconnect is answered with an out-of-context record carrying the disconnect's UTC time.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsScchSirComposer
    : NORRIRA.InformationElement.TdscdmaHsScchSirComposer
    {
        protected TdscdmaHsScchSirComposer()
        {           
        }
        
        /// <summary>
        /// Built anew on every read, this choice contains the disconnect receiver and nothing else.
        /// SIR samples are not received here.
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
