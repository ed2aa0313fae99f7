using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The refinement creates a HspaPhysicalRequestedThroughputDownlink from a sequence of HspaSessionType, HspaServingCellScramblingCode, InternalHspaInformation and EquipmentDisconnect.
    /// The refinement will create an out-of-context HspaPhysicalRequestedThroughputDownlink when the HspaSessionType is out-of-context or when an EquipmentDisconnect is received.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(InformationElementIdentity.InternalHspaInformation)]
    [ComposerDependency(InformationElementIdentity.HspaServingCellScramblingCode)]
    public abstract class HspaPhysicalRequestedThroughputDownlinkComposer : NORRIRA.InformationElement.HspaPhysicalRequestedThroughputDownlinkComposer
    {
        /// <summary>
        /// Null until the first HspaSessionType arrives. An EquipmentDisconnect does not reset it.
        /// </summary>
        private HspaSessionType _latestIe = null;

        /// <summary>
        /// Kept only for derived composers. Receiving one never produces output here, and a
        /// disconnect does not clear it.
        /// </summary>
        private InternalHspaInformation _latestInternalIe = null;

        /// <summary>
        /// Stays false until a scrambling code says otherwise. Only OnHspaServingCellScramblingCode
        /// changes it.
        /// </summary>
        private bool _isDualCell = false;

        /// <summary>
        /// Defines base, common ComposerTask.
        /// This ComposerTask will subscribe to HspaSessionType, HspaServingCellScramblingCode, InternalHspaInformation and EquipmentDisconnect and call corresponding handler methods.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each access builds a new task. Every branch re-checks the identity, so a handler
                // only runs for an element of that exact identity. InternalHspaInformation is
                // stored inline with no output.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<HspaSessionType>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.HspaSessionType); },
                        OnHspaSessionType
                    ),
                    ComposerTaskBuilder.Receive<HspaServingCellScramblingCode>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.HspaServingCellScramblingCode); },
                        OnHspaServingCellScramblingCode
                    ),
                    ComposerTaskBuilder.Receive<InternalHspaInformation>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.InternalHspaInformation); },
                        ie => { LatestInternalHspaInformation = ie; }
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
        /// Gets or sets the latest received InternalHspaInformation.
        /// </summary>
        protected InternalHspaInformation LatestInternalHspaInformation
        { get { return _latestInternalIe; } private set { _latestInternalIe = value; } }

        /// <summary>
        /// Gets or sets a value the latest received HspaServingCellScramblingCode indicating if the UE is dual-cell or not.
        /// </summary>
        protected bool IsDualCell
        { get { return _isDualCell; } private set { _isDualCell = value; } }

        /// <summary>
        /// Initializes a new instance of the composer.
        /// </summary>
        protected HspaPhysicalRequestedThroughputDownlinkComposer()
        {
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // Stored before the context check, so derived composers also see an out-of-context
            // session type as the latest one.
            LatestHspaSessionType = ie;
            if (!HspaSessionType.IsNotNullAndInContext(ie))
            {
                // The out-of-context session type ends the value. IsDualCell and the stored
                // internal information are left unchanged.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnHspaServingCellScramblingCode(HspaServingCellScramblingCode ie)
        {
            if (HspaServingCellScramblingCode.IsNotNullAndInContext(ie))
            {
                // One serving scrambling code gives single-cell. Two or more give dual-cell: for
                // example, a list of two codes sets this to true.
                IsDualCell = ie.Value.Count > 1;
            }
            else
            {
                // A scrambling code that is missing or out of context falls back to single-cell
                // instead of keeping the previous setting.
                IsDualCell = false;
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The stored session type, internal information and dual-cell flag all survive a
            // disconnect.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
