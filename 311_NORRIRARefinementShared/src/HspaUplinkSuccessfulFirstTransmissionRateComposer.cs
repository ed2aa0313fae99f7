/*
 * Provides the receive step shared by subclasses that track HSPA session type and equipment
 * disconnect elements, each recognized by information element identity. Every session type is
 * saved as the latest. A session type that is not in context, like every disconnect, leads to
 * CreateOutOfContext at that element's UtcTime.
 */
namespace NORRIRA.Refinement.Shared {
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;

    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HspaUplinkSuccessfulFirstTransmissionRateComposer : NORRIRA.InformationElement.HspaUplinkSuccessfulFirstTransmissionRateComposer {
        /// <summary>
        /// Holds the most recent session type received, whatever its context, and is set only by
        /// OnHspaSessionType.
        /// </summary>
        private HspaSessionType latestHspaSessionType;

        private static readonly Predicate<IIdentifiable> IsHspaSessionType = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.HspaSessionType);
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        protected IComposerTask BaseComposerTask {
            get {
                // Each Receive names the element type and an identity predicate, and routes a
                // match to the private handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(IsHspaSessionType, OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect)
                );
            }
        }

        protected HspaSessionType LatestHspaSessionType {
            get { return latestHspaSessionType; }
            private set { latestHspaSessionType = value; }
        }

        private void OnHspaSessionType(NORRIRA.InformationElement.HspaSessionType ie) {
            LatestHspaSessionType = ie;
            if (!InformationElement.IsNotNullAndInContext(ie)) {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// No state is touched here, and only the out-of-context call is made.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
