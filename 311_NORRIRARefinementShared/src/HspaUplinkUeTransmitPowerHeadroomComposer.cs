/*
 * Sets up the receive step shared by subclasses driven by HSPA session type and equipment
 * disconnect elements, recognized through information element identity. Each session type becomes
 * the latest one readable by subclasses. One that is not in context, and every disconnect, calls
 * the inherited CreateOutOfContext at that element's UtcTime.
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
    public abstract class HspaUplinkUeTransmitPowerHeadroomComposer : NORRIRA.InformationElement.HspaUplinkUeTransmitPowerHeadroomComposer {

        /// <summary>
        /// Static identity checks shared by all instances and passed to the Receive entries below.
        /// </summary>
        private static readonly Predicate<IIdentifiable> IsHspaSessionType = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.HspaSessionType);
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = (IIdentifiable ie) =>
            ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
        
        private HspaSessionType latestHspaSessionType;

        protected IComposerTask BaseComposerTask {
            get {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(IsHspaSessionType, OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect)
                );
            }
        }

        protected HspaSessionType LatestHspaSessionType {
            // Read is protected and write is private, so only OnHspaSessionType updates the value.
            get { return latestHspaSessionType; }
            private set { latestHspaSessionType = value; }
        }

        private void OnHspaSessionType(HspaSessionType ie) {
            LatestHspaSessionType = ie;
            if (!InformationElement.IsNotNullAndInContext(ie)) {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
            // Called for each disconnect regardless of the stored session type.
            CreateOutOfContext(ie.UtcTime);
        }
    }
	
}
