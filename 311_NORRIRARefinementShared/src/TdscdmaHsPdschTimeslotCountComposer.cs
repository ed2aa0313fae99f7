/*
 * Base for HS-PDSCH timeslot count composers that provides only disconnect handling. An equipment
 * disconnect is turned into an out-of-context record stamped with its UTC time.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The disconnect element is the only declared dependency, matching the single receiver built
    /// below.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsPdschTimeslotCountComposer
    : NORRIRA.InformationElement.TdscdmaHsPdschTimeslotCountComposer
    {
        protected TdscdmaHsPdschTimeslotCountComposer()
        {           
        }
        
        /// <summary>
        /// A new choice is built on every get. It contains the disconnect receiver alone.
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
