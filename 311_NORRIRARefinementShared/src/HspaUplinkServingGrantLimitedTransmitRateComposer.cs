/*
 * Supplies a receive step for two elements, HSPA session type and equipment disconnect, each
 * matched by information element identity. The latest session type is kept for subclasses to read.
 * An out-of-context session type, or any disconnect, calls the inherited CreateOutOfContext with
 * that element's UtcTime.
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
    public abstract class HspaUplinkServingGrantLimitedTransmitRateComposer : NORRIRA.InformationElement.HspaUplinkServingGrantLimitedTransmitRateComposer {

        private HspaSessionType latestHspaSessionType;

        private static readonly Predicate<IIdentifiable> IsHspaSessionType = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.HspaSessionType);

        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        protected IComposerTask BaseComposerTask {
            get {
                // Each read calls Choice again, and the private handlers below are reached only
                // through this task.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(IsHspaSessionType, OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect)
                );
            }
        }

        protected HspaSessionType LatestHspaSessionType {
            get { return latestHspaSessionType; }
            // The setter is private, so subclasses can read the value but only OnHspaSessionType
            // changes it.
            private set { latestHspaSessionType = value; }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie) {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnHspaSessionType(NORRIRA.InformationElement.HspaSessionType ie) {
            LatestHspaSessionType = ie;
            // Reads InContext on the element itself, so the argument must be non-null here.
            if (!ie.InContext)
                CreateOutOfContext(ie.UtcTime);
        }
    }
}
