/*
 * Gives derived CdmaRsch0BitrateConfiguration composers a base task that reacts to
 * EquipmentDisconnect elements by calling the inherited CreateOutOfContext at the element's
 * UtcTime, but only when the element reports itself valid.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaRsch0BitrateConfigurationComposer : NORRIRA.InformationElement.CdmaRsch0BitrateConfigurationComposer
    {
        #region Protected Properties

        protected IComposerTask BaseComposerTask 
        { 
            get
            {
                // The builder is called on every read, so the task is not cached here; the Choice
                // holds a single branch, for EquipmentDisconnect.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => 
                        {
                            return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
                        },
                        OnEquipmentDisconnect
                    )
                ); 
            }
        }

        #endregion

        #region Constructor and Private Methods

        protected CdmaRsch0BitrateConfigurationComposer()
        {
            
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Disconnect elements that are not valid are dropped silently, with no out-of-context
            // call.
            if(ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        #endregion
    }
}
