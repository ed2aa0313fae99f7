using System;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Declaring equipment disconnect as a dependency is what routes disconnect events to this
    /// composer.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoPowerRatioAckPilotComposer : NORRIRA.InformationElement.EvdoPowerRatioAckPilotComposer
    {
        #region Filter Predicate Initializers

        private static Predicate<IIdentifiable> _equipmentInformationFilter;

        #endregion

        #region Constructors

        protected EvdoPowerRatioAckPilotComposer()
        {
        }

        #endregion

        #region Properties

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Only disconnects tagged as equipment disconnect are taken, and each one can
                // close off the current ACK pilot power ratio.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }


        }

        #endregion

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // An invalid disconnect is ignored, so the current value stays in context.
            if (ie.IsValid() == false)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }
    }
}
