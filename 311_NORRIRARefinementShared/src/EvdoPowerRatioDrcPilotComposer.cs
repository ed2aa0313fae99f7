/*
 * Finishes the DRC pilot power ratio out of context on equipment disconnect. A single receive task
 * in the base task matches elements by the equipment disconnect identity and routes them to the
 * handler. The handler skips invalid elements and otherwise calls CreateOutOfContext with the
 * disconnect's UTC time.
 */
using System;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The equipment disconnect dependency is what delivers disconnect events here.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoPowerRatioDrcPilotComposer : NORRIRA.InformationElement.EvdoPowerRatioDrcPilotComposer
    {
        #region Filter Predicate Initializers

        private static Predicate<IIdentifiable> _equipmentInformationFilter;

        #endregion

        #region Constructors

        protected EvdoPowerRatioDrcPilotComposer()
        {
        }

        #endregion

        #region Properties

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // The choice has one branch, so equipment disconnect is the only element kind this
                // task hands to a handler.
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            OnEquipmentDisconnect));    
            }
        }

        #endregion

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect that fails validation returns before CreateOutOfContext, so it has no
            // effect.
            if (ie.IsValid() == false)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }
    }
}
