/*
 * Provides the shared receive step for a composer driven by HSPA session type and equipment
 * disconnect elements, selected by their information element identity. The newest session type is
 * stored for subclasses. When that element is not in context, or when a disconnect arrives,
 * CreateAllOutOfContext runs with the element's UtcTime.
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
    public abstract class HspaUplinkSuccessfulEagchRateComposer : NORRIRA.InformationElement.HspaUplinkSuccessfulEagchRateComposer {

        private HspaSessionType latestHspaSessionType;

        protected HspaUplinkSuccessfulEagchRateComposer() {
        }

        /// <summary>
        /// Static, so all instances share these identity checks used by the Receive steps.
        /// </summary>
        private static readonly Predicate<IIdentifiable> IsHspaSessionType = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.HspaSessionType);
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        protected IComposerTask BaseComposerTask {
            get {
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

        private void OnHspaSessionType(HspaSessionType ie) {
            // Assigned before the check, so even an out-of-context session type is what subclasses
            // read next.
            LatestHspaSessionType = ie;
            if(!InformationElement.IsNotNullAndInContext(ie))
                CreateAllOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie){
            // Runs for every disconnect, whatever LatestHspaSessionType holds.
            CreateAllOutOfContext(ie.UtcTime);
        }
    }
}
