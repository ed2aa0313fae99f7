/*
 * Sets up the receive step shared by subclasses that follow HSPA session type and equipment
 * disconnect elements, matched by information element identity. The latest session type is kept
 * for subclasses. An out-of-context session type, or any disconnect, calls the inherited
 * CreateAllOutOfContext with that element's UtcTime.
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
    public abstract class HspaUplinkTransportBlockSizeAverageComposer : NORRIRA.InformationElement.HspaUplinkTransportBlockSizeAverageComposer {

        private static readonly Predicate<IIdentifiable> IsHspaSessionType = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.HspaSessionType);
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        private HspaSessionType latestHspaSessionType;

        protected IComposerTask BaseComposerTask {
            get {
                // Recomputed on each read, and the private handlers are reachable only through the
                // Receive entries of this Choice.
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
            // Recorded first, so the stored value changes even when the element is out of context.
            LatestHspaSessionType = ie;
            if(!InformationElement.IsNotNullAndInContext(ie))
                CreateAllOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie){
            // Runs for every disconnect and leaves LatestHspaSessionType as it was.
            CreateAllOutOfContext(ie.UtcTime);
        }
    }
}
