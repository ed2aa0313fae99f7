/*
 * Gives CDMA RDCCH Enabled composers a shared task that listens only for EquipmentDisconnect
 * elements. BaseComposerTask returns a Choice with one Receive step, filtered by identity, that
 * calls OnEquipmentDisconnect. That handler hands the disconnect's UtcTime to the inherited
 * CreateOutOfContext.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// CDMA RDCCH Enabled composer.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaRdcchEnabledComposer : NORRIRA.InformationElement.CdmaRdcchEnabledComposer
    {
        /// <summary>
        /// Base IComposerTask.
        /// </summary>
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
            // Nothing checks IsValid here, so every disconnect the predicate matches, valid or
            // not, leads to this call.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
