/*
 * Shared base for composers of per-HARQ-process downlink transmission rates, with two outputs: one
 * for new transmissions and one for retransmissions. SharedComposerTask receives session type and
 * disconnect items. The latest session type is kept so that IsMimoConfigured can report whether it
 * is in context and has the value MIMOandDPA.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect_AsInt)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType_AsInt)]
    public abstract class HspaDschTransmissionRatePerHarqProcessComposer : NORRIRA.InformationElement.HspaDschTransmissionRatePerHarqProcessComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<HspaSessionType>(ie => (ie.IsInformationElement(InformationElementIdentity.HspaSessionType)), OnHspaSessionType),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => (ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)), OnEquipmentDisconnect)
                );
            }
        }

        private HspaSessionType latestHspaSessionType;

        protected HspaSessionType LatestHspaSessionType
        {
            get { return latestHspaSessionType; }

            private set { latestHspaSessionType = value; }
        }

        protected bool IsMimoConfigured()
        {
            // The && leaves Value unread when the context check fails.
            return (LatestHspaSessionType as NORRIRA.Domain.Refinement.InformationElement).IsNotNullAndInContext() && LatestHspaSessionType.Value == HspaSessionTypeValue.MIMOandDPA;
        }

        #region HspaSessionType

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // Stored before the context check, so IsMimoConfigured sees an out-of-context session
            // type and returns false.
            LatestHspaSessionType = ie;

            if (!(ie as NORRIRA.Domain.Refinement.InformationElement).IsNotNullAndInContext())
            {
                // Both the new-transmission and retransmission outputs are marked out of context
                // at the same time stamp.
                CreateHspaDschNewTransmissionRatePerHarqProcessOutOfContext(ie.UtcTime);
                CreateHspaDschRetransmissionRatePerHarqProcessOutOfContext(ie.UtcTime);
                return;
            }
        }

        #endregion

        #region EquipmentDisconnect

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks both outputs out of context, whether or not a session type was
            // ever received.
            CreateHspaDschNewTransmissionRatePerHarqProcessOutOfContext(ie.UtcTime);
            CreateHspaDschRetransmissionRatePerHarqProcessOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
