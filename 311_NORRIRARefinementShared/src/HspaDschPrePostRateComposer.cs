/*
 * Shared base for composers of HSPA downlink pre/post rates. It receives session type, internal
 * HSPA information and disconnect items, and keeps the latest session type and internal
 * information for derived classes to read. BaseComposerTask offers the three receivers as one
 * choice. A session type that fails the context check, or any disconnect, marks the output out of
 * context at that item's time.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect_AsInt)]
    [ComposerDependency(InformationElementIdentity.InternalHspaInformation_AsInt)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType_AsInt)]
    public abstract class HspaDschPrePostRateComposer : NORRIRA.InformationElement.HspaDschPrePostRateComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new Choice is built on each read of the property; the internal-information
                // receiver only stores the item and creates no output.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HspaSessionType>(ie => (ie.IsInformationElement(InformationElementIdentity.HspaSessionType)), OnHspaSessionType),
                    ComposerTaskBuilder.Receive<InternalHspaInformation>(ie => (ie.IsInformationElement(InformationElementIdentity.InternalHspaInformation)), ie => LatestInternalHspaInformation = ie),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => (ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)), OnEquipmentDisconnect)
                 );
            }
        }

        #region LatestHspaSessionType

        private HspaSessionType latestHspaSessionType;

        /// <summary>
        /// The private setter means only the handlers in this class write this state; derived
        /// classes can only read it.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType
        {
            get { return latestHspaSessionType; }

            private set { latestHspaSessionType = value; }
        }

        #endregion LatestHspaSessionType

        #region LatestInternalHspaInformation

        private InternalHspaInformation latestInternalHspaInformation;

        protected InternalHspaInformation LatestInternalHspaInformation
        {
            get { return latestInternalHspaInformation; }

            private set { latestInternalHspaInformation = value; }
        }

        #endregion LatestInternalHspaInformation

        #region HspaSessionType

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // Stored before the context check, so an out-of-context session type still replaces
            // the earlier one.
            LatestHspaSessionType = ie;

            if (!(ie as NORRIRA.Domain.Refinement.InformationElement).IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
        }

        #endregion

        #region EquipmentDisconnect

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
