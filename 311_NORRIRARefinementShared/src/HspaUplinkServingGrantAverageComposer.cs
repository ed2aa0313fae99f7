/*
 * Supplies a receive step that listens for two elements, HSPA session type and equipment
 * disconnect, matched by information element identity through static predicates. Each session type
 * is remembered for subclasses. A session type that is not in context, and every disconnect, calls
 * the inherited CreateAllOutOfContext with that element's UtcTime.
 */
namespace NORRIRA.Refinement.Shared {
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HspaUplinkServingGrantAverageComposer : NORRIRA.InformationElement.HspaUplinkServingGrantAverageComposer {

        private HspaSessionType latestHspaSessionType;

        private static readonly Predicate<IIdentifiable> IsHspaSessionType = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.HspaSessionType);
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = (IIdentifiable ie) => 
            ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        protected HspaUplinkServingGrantAverageComposer() {
        }

        protected IComposerTask BaseComposerTask {
            get {
                // Built again on each read, and each Receive pairs an identity predicate with its
                // handler, so the private handlers below are reached only through this task.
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
            // Stored before the context check, so subclasses see an out-of-context session type as
            // the latest one too.
            LatestHspaSessionType = ie;
            if(!InformationElement.IsNotNullAndInContext(ie)){
                CreateAllOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie){
            CreateAllOutOfContext(ie.UtcTime);
        }
    }
}
