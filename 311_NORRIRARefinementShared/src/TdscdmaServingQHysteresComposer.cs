/*
 * Base for composers of the TD-SCDMA serving Q-hysteresis value, read from RRC System Information
 * Block 3. BaseComposerTask chooses among RadioTechnology, SIB3 and EquipmentDisconnect. The
 * RadioTechnology handler only records the latest technology in a field. The SIB3 handler then
 * consults that field as a gate, so the order in which these items arrive decides whether a SIB3
 * is used.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock3)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaServingQHysteresComposer
        : NORRIRA.InformationElement.TdscdmaServingQHysteresComposer
    {
        /// <summary>
        /// Holds the last radio technology seen. Until the first RadioTechnology element arrives,
        /// it keeps the enum's default value.
        /// </summary>
        private NORRIRA.IdentityRepository.RadioTechnology latestRadioTechnology;

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie =>
                        ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                        ComposerTaskBuilder.Receive<RrcSystemInformationBlock3>(msg =>
                            msg.IsMessage(MessageIdentity.RrcSystemInformationBlock3), OnRrcSystemInformationBlock3),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie =>
                        ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// A null or out-of-context element resets the technology to Unknown rather than keeping
        /// the old one. CorrectRadioTechnology accepts Unknown, so SIB3 processing keeps running
        /// while the technology is not known.
        /// </summary>
        protected void OnRadioTechnology(NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology> ie)
        {
            this.LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }

        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }
            // The private setter means only OnRadioTechnology changes the field; subclasses can
            // read it but not set it.
            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        /// <summary>
        /// Accepts only Tdscdma or Unknown; for any other technology every SIB3 is skipped.
        /// </summary>
        private bool CorrectRadioTechnology()
        {
            return LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Tdscdma || 
                LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }

        private void OnRrcSystemInformationBlock3(RrcSystemInformationBlock3 msg)
        {
            // The technology check runs first, so a SIB3 is not decoded at all when the technology
            // is wrong. A SIB3 without cellSelectReselectInfo is ignored.
            if (this.CorrectRadioTechnology() && 
                msg.TryDecodeMessage() && (null != msg.contents.cellSelectReselectInfo))
            {
                // A missing q_Hyst_l_S field is skipped and the previous value stands.
                if (null != msg.contents.cellSelectReselectInfo.q_Hyst_l_S)
                {
                    // The value created is twice the decoded Q_Hyst_S; for example, a decoded 3
                    // yields 6.
                    CreateIfChanged(msg.UtcTime, 
                        msg.contents.cellSelectReselectInfo.q_Hyst_l_S.Q_Hyst_S * 2);
                }
            }
        }
    }
}
