/*
 * Publishes the serving cell reselection time from RRC System Information Block 3, but only while
 * the latest radio technology is TDSCDMA or Unknown. Radio technology reports update
 * LatestRadioTechnology, which CorrectRadioTechnology reads before each SIB3 is used. The order in
 * which technology and SIB3 items arrive therefore decides whether a SIB3 counts. Unlike the
 * threshold composers, a decoded SIB3 lacking the field marks the value out of context, as a
 * disconnect does.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement;
    using NORRIRA.Notification;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock3)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class TdscdmaServingTReselectionsComposer : NORRIRA.InformationElement.TdscdmaServingTReselectionsComposer
    {
        /// <summary>
        /// Read by CorrectRadioTechnology to gate SIB3 handling.
        /// </summary>
        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; set; }

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock3>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock3), OnRrcSystemInformationBlock3)
                );
            }
        }

        /// <summary>
        /// Overridable; by default a disconnect closes the value at the disconnect time.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        protected void OnRadioTechnology(NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology> ie)
        {
            // A null or out-of-context report resets the field to Unknown, which
            // CorrectRadioTechnology still accepts.
            this.LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }

        /// <summary>
        /// Returns true for TDSCDMA or Unknown. Any other technology makes later SIB3 messages have
        /// no effect until a new report arrives.
        /// </summary>
        private bool CorrectRadioTechnology()
        {
            return this.LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.TDSCDMA || this.LatestRadioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }

        private void OnRrcSystemInformationBlock3(RrcSystemInformationBlock3 msg)
        {
            // A decode failure or a rejected technology returns before any change, so neither a
            // value nor an out-of-context mark is made.
            if (!msg.TryDecodeMessage() || !this.CorrectRadioTechnology())
            {
                return;
            }

            // Contents, cellSelectReselectInfo and t_Reselection_S must all be present for a value
            // to be produced.
            if (msg.contents != null && msg.contents.cellSelectReselectInfo != null && msg.contents.cellSelectReselectInfo.t_Reselection_S != null)
            {
                // The field is cast to int and passed unscaled, at the message time.
                base.CreateIfChanged(msg.UtcTime, (int)msg.contents.cellSelectReselectInfo.t_Reselection_S.T_Reselection_S);
            }
            else
            {
                // Missing contents or a missing reselection field ends the current value at the
                // message time.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
