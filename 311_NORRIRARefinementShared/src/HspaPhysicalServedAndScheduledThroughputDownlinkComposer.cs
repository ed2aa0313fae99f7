using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The refinement creates HspaPhysicalServedThroughputDownlink, HspaPhysicalScheduledThroughputDownlinkNewDataArrived and HspaPhysicalScheduledThroughputDownlinkRetransmissionsPending from a sequence of HspaSessionType and EquipmentDisconnect.
    /// The refinement will create HspaPhysicalServedThroughputDownlink, HspaPhysicalScheduledThroughputDownlinkNewDataArrived and HspaPhysicalScheduledThroughputDownlinkRetransmissionsPending when an EquipmentDisconnect is received.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HspaPhysicalServedAndScheduledThroughputDownlinkComposer : NORRIRA.InformationElement.HspaPhysicalServedAndScheduledThroughputDownlinkComposer
    {
        /// <summary>
        /// Null until the first HspaSessionType arrives. An EquipmentDisconnect does not reset it.
        /// </summary>
        private HspaSessionType _latestIe = null;

        /// <summary>
        /// Defines base, common ComposerTask.
        /// This ComposerTask will subscribe to HspaSessionType and EquipmentDisconnect and call corresponding handler method.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each access builds a new task. Each branch re-checks the identity, so a handler
                // only runs for an element of that exact identity.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<HspaSessionType>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.HspaSessionType); },
                        OnHspaSessionType
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        /// <summary>
        /// Gets or sets the latest received HspaSessionType.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType
        { get { return _latestIe; } private set { _latestIe = value; } }

        /// <summary>
        /// Initializes a new instance of the composer.
        /// </summary>
        protected HspaPhysicalServedAndScheduledThroughputDownlinkComposer()
        {
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // Stored before the context check, so derived composers also see an out-of-context
            // session type as the latest one.
            LatestHspaSessionType = ie;
            if (!HspaSessionType.IsNotNullAndInContext(ie))
            {
                // The served and scheduled values are both ended at the session type's own time,
                // served first.
                CreateServedOutOfContext(ie.UtcTime);
                CreateScheduledOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends both values whatever the stored session type is, and leaves that
            // stored value in place.
            CreateServedOutOfContext(ie.UtcTime);
            CreateScheduledOutOfContext(ie.UtcTime);
        }
    }
}
