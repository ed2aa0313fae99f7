using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using static System.Double;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Base for HS-SCCH CI composers that contributes a ready-made task reacting to equipment
    /// disconnects. Each disconnect yields an out-of-context record at the disconnect's UTC time,
    /// and no CI samples are handled in this class.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsScchCiComposer
    : NORRIRA.InformationElement.TdscdmaHsScchCiComposer
    {
        protected TdscdmaHsScchCiComposer()
        {           
        }
        
        /// <summary>
        /// Every access constructs a new choice with the single disconnect receiver. The instance
        /// itself keeps no state.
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
