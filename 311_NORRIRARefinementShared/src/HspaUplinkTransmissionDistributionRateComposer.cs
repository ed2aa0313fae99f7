/*
 * Provides the common receive step for a composer that reacts to HSPA session type and equipment
 * disconnect elements, identified by their information element identity. It remembers the last
 * session type for subclasses. When a session type is not in context, and on every disconnect, it
 * calls the inherited CreateAllOutOfContext with the element's UtcTime.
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
    public abstract class HspaUplinkTransmissionDistributionRateComposer : NORRIRA.InformationElement.HspaUplinkTransmissionDistributionRateComposer {

        private HspaSessionType latestHspaSessionType;

        protected HspaUplinkTransmissionDistributionRateComposer() {
        }

        private static readonly Predicate<IIdentifiable> IsHspaSessionType = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.HspaSessionType);
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        protected IComposerTask BaseComposerTask {
            get {
                // A fresh Choice is requested on each read, and the two Receive entries carry the
                // identity predicates and the private handlers.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(IsHspaSessionType, OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect)
                );
            }
        }

        protected HspaSessionType LatestHspaSessionType {
            get { return latestHspaSessionType; }
            // Subclasses may read this but not set it.
            private set { latestHspaSessionType = value; }
        }

        private void OnHspaSessionType(NORRIRA.InformationElement.HspaSessionType ie) {
            LatestHspaSessionType = ie;
            // Only an element that passes IsNotNullAndInContext skips the out-of-context call.
            if(!InformationElement.IsNotNullAndInContext(ie))
                CreateAllOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie){
            CreateAllOutOfContext(ie.UtcTime);
        }
    }
}
