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
    /// Base for HS-SCCH RSCP composers that exposes a task handling equipment disconnects only.
    /// Each disconnect produces an out-of-context record at the disconnect's UTC time. The class
    /// declares no constructor of its own.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsScchRscpComposer
    : NORRIRA.InformationElement.TdscdmaHsScchRscpComposer
    {
        /// <summary>
        /// Each get returns a newly built choice with only the disconnect receiver in it.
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
