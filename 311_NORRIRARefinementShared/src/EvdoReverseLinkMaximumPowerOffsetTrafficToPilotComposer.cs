/*
 * Closes the reverse link maximum power offset traffic-to-pilot value out of context once the
 * equipment disconnects. The base task receives only elements identified as equipment disconnect
 * and passes each one to OnEquipmentDisconnect. That handler ignores invalid elements and calls
 * CreateOutOfContext with the disconnect's UTC time.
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
    /// The equipment disconnect dependency is what delivers disconnect events to this composer.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoReverseLinkMaximumPowerOffsetTrafficToPilotComposer : NORRIRA.InformationElement.EvdoReverseLinkMaximumPowerOffsetTrafficToPilotComposer
    {
        #region Filter Predicate Initializers

        private static Predicate<IIdentifiable> _equipmentInformationFilter;

        #endregion

        #region Constructors

        protected EvdoReverseLinkMaximumPowerOffsetTrafficToPilotComposer()
        {
        }

        #endregion

        #region Properties

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // The getter builds a new task on every access. A subclass that overrides this
                // virtual property replaces this disconnect routing.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        #endregion

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Validity is checked before the time is read, so an invalid disconnect never reaches
            // CreateOutOfContext.
            if (ie.IsValid() == false)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }
    }
}
