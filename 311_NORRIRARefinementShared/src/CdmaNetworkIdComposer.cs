namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// Provides services for composing information elements regarding CDMA Network ID.
    /// </summary>
    [ComposerDependency(MessageIdentity.PchSystemParameters)]
    [ComposerDependency(MessageIdentity.SchSynchChannel)]
    [ComposerDependency(MessageIdentity.FtchInTrafficSystemParameters)]
    [ComposerDependency(MessageIdentity.FtchMobileStationRegistered)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneStateValue)]
    [ComposerDependency(InformationElementIdentity.RadioTechnologyValue)]
    public abstract class CdmaNetworkIdComposer : NORRIRA.InformationElement.CdmaNetworkIdComposer
    {
        /// <summary>
        /// The maximum value of the CDMA network ID.
        /// </summary>
        private const int MaxNetworkID = 0x7FFFFFFF;

        /// <summary>
        /// The minimum value of the CDMA network ID.
        /// </summary>
        private const int MinNetworkID = unchecked((int)0x80000000);

        /// <summary>
        /// The latest CDMA phone state.
        /// </summary>
        private CdmaPhoneState latestCdmaPhoneState;

        /// <summary>
        /// The latest radio technology.
        /// </summary>
        private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Gets the base composer task of the composer. The task is the top level view of the decoding tree. 
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each message or element accepted here is also declared by a ComposerDependency
                // attribute on the class, one for one.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.PchSystemParameters); },
                        new ComposerHandler<PchSystemParameters>(this.OnPchSystemParameters)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.SchSynchChannel); },
                        new ComposerHandler<SchSynchChannel>(this.OnSchSynchChannel)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.FtchInTrafficSystemParameters); },
                        new ComposerHandler<FtchInTrafficSystemParameters>(this.OnFtchInTrafficSystemParameters)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.FtchMobileStationRegistered); },
                        new ComposerHandler<FtchMobileStationRegistered>(this.OnFtchMobileStationRegistered)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => { return ie.IsInformationElement(InformationElementIdentity.CdmaPhoneStateValue); },
                        new ComposerHandler<CdmaPhoneState>(this.OnCdmaPhoneState)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => { return ie.IsInformationElement(InformationElementIdentity.RadioTechnologyValue); },
                        new ComposerHandler<RadioTechnology>(this.OnRadioTechnology)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                        new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)));
            }
        }
        
        /// <summary>
        /// Gets or sets the latest CDMA phone state.
        /// </summary>
        /// <value>
        /// The latest CDMA phone state.
        /// </value>
        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get { return this.latestCdmaPhoneState; }
            private set { this.latestCdmaPhoneState = value; }
        }

        /// <summary>
        /// Gets or sets the latest radio technology.
        /// </summary>
        /// <value>
        /// The latest radio technology.
        /// </value>
        protected RadioTechnology LatestRadioTechnology
        {
            get { return this.latestRadioTechnology; }
            private set { this.latestRadioTechnology = value; }
        }

        /// <summary>
        /// Renders the CDMA network identifier OOC.
        /// </summary>
        /// <param name="ie">The information element.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnect always renders OOC, whatever phone state or radio technology was last
            // stored.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Updates the radio technology and possibly renders the CDMA network identifier OOC.
        /// </summary>
        /// <param name="ie">The information element.</param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid element renders no OOC, but it still replaces the stored value
            // below.
            if (InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    // Only EVDO (ExtendedHighRate) and 1xRTT keep the network ID in context. Every
                    // other technology, LTE included, renders it OOC.
                    case NORRIRA.IdentityRepository.RadioTechnology.ExtendedHighRate:
                    case NORRIRA.IdentityRepository.RadioTechnology.OneXRtt:
                        break;

                    default:
                        this.CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }

            // This is stored after the check and without condition, so LatestRadioTechnology can
            // hold a null or invalid element.
            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Updates the CDMA phone state and possibly renders the CDMA network identifier OOC.
        /// </summary>
        /// <param name="ie">The information element.</param>
        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            if (InformationElement.IsNotNullAndIsValid(ie))
            {
                // Only Idle and InactiveExtendedHighRate render OOC. The conversation states and
                // any value not listed leave the current network ID as it is.
                switch (ie.Value)
                {
                    case CdmaPhoneStateValue.Conversation:
                    case CdmaPhoneStateValue.ExtendedHighRateConversation:
                        break;

                    case CdmaPhoneStateValue.Idle:
                    case CdmaPhoneStateValue.InactiveExtendedHighRate:
                        this.CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }

            // As with the radio technology, this is stored even when the element is null or
            // invalid.
            this.LatestCdmaPhoneState = ie;
        }

        /// <summary>
        /// Renders the CDMA network identifier.
        /// </summary>
        /// <param name="msg">The CDMA paging channel system parameters (PCH) message.</param>
        private void OnPchSystemParameters(PchSystemParameters msg)
        {
            // A message that fails to decode is ignored. It creates no value and renders no OOC.
            if (msg.TryDecodeMessage())
            {
                // An NID outside the int bounds renders OOC and returns, so no value is created
                // from it.
                if ((msg.NID < CdmaNetworkIdComposer.MinNetworkID) || (msg.NID > CdmaNetworkIdComposer.MaxNetworkID))
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                // In the default unchecked context the cast keeps only the low 16 bits, so an NID
                // of 0x12345 becomes 0x2345. Every decoded NID is passed to CreateIfChanged. The
                // three handlers below follow the same steps.
                this.CreateIfChanged(msg.UtcTime, (short)msg.NID);
            }
        }

        /// <summary>
        /// Renders the CDMA network identifier.
        /// </summary>
        /// <param name="msg">The CDMA synchronization channel (SCH) message.</param>
        private void OnSchSynchChannel(SchSynchChannel msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((msg.NID < CdmaNetworkIdComposer.MinNetworkID) || (msg.NID > CdmaNetworkIdComposer.MaxNetworkID))
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                this.CreateIfChanged(msg.UtcTime, (short)msg.NID);
            }
        }

        /// <summary>
        /// Renders the CDMA network identifier.
        /// </summary>
        /// <param name="msg">The forward traffic channel system parameters message.</param>
        private void OnFtchInTrafficSystemParameters(FtchInTrafficSystemParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((msg.NID < CdmaNetworkIdComposer.MinNetworkID) || (msg.NID > CdmaNetworkIdComposer.MaxNetworkID))
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }
                
                this.CreateIfChanged(msg.UtcTime, (short)msg.NID);
            }
        }

        /// <summary>
        /// Renders the CDMA network identifier.
        /// </summary>
        /// <param name="msg">The forward traffic channel mobile station registered.</param>
        private void OnFtchMobileStationRegistered(FtchMobileStationRegistered msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((msg.NID < CdmaNetworkIdComposer.MinNetworkID) || (msg.NID > CdmaNetworkIdComposer.MaxNetworkID))
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }
                
                this.CreateIfChanged(msg.UtcTime, (short)msg.NID);
            }
        }
    }
}
