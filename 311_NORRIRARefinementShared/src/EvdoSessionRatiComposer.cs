/*
 * Adds an equipment-disconnect handler to the inherited EvdoSessionRatiComposer. BaseComposerTask
 * offers a choice with one receiver, which accepts only EquipmentDisconnect elements and calls
 * CreateOutOfContext at the element's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Declares EquipmentDisconnect as an input this composer depends on, matching the only
    /// receiver in BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoSessionRatiComposer : NORRIRA.InformationElement.EvdoSessionRatiComposer
    {
        protected EvdoSessionRatiComposer()
        {
        }

        #region Protected properties

        /// <summary>
        /// A new task is built on every read of this property.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        (IIdentifiable ie) => { return ie is EquipmentDisconnect; },
                        OnEquipmentDisconnect
                    )
                );
            }
        }
        #endregion

        #region Private methods

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
