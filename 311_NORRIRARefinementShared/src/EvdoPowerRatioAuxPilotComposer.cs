/*
 * Closes the auxiliary pilot power ratio out of context when the equipment disconnects. The base
 * task waits for equipment disconnect elements and hands each one to the handler, which drops
 * invalid ones and otherwise calls CreateOutOfContext with the disconnect's UTC time.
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
    public abstract class EvdoPowerRatioAuxPilotComposer : NORRIRA.InformationElement.EvdoPowerRatioAuxPilotComposer
    {
        #region Filter Predicate Initializers

        private static Predicate<IIdentifiable> _equipmentInformationFilter;

        #endregion

        #region Constructors

        protected EvdoPowerRatioAuxPilotComposer()
        {
        }

        #endregion

        #region Properties

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // The choice is given an array holding one receive task, so only elements whose
                // identity is equipment disconnect reach OnEquipmentDisconnect.
                return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                }
                );
            }
        }

        #endregion

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // An invalid disconnect returns here, so CreateOutOfContext is not called for it.
            if (ie.IsValid() == false)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }
    }
}
