/*
 * Ends the data pilot power ratio out of context when a valid equipment disconnect arrives. The
 * base task filters incoming elements by identity and passes matches to the handler, which uses
 * the disconnect's UTC time.
 */
using System;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoPowerRatioDataPilotComposer : NORRIRA.InformationElement.EvdoPowerRatioDataPilotComposer
    {
        #region Filter Predicate Initializers

        private static Predicate<IIdentifiable> _equipmentInformationFilter;

        #endregion

        #region Constructors

        protected EvdoPowerRatioDataPilotComposer()
        {
        }

        #endregion

        #region Properties

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // The getter builds a fresh task on each access. A subclass that overrides this
                // virtual property replaces this disconnect routing.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                    );
            }
        }

        #endregion

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Invalid disconnects return early, and no out-of-context element is created for them.
            if (ie.IsValid() == false)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }
    }
}
