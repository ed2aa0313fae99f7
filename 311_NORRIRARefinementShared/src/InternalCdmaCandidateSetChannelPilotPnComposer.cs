namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Domain;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// CDMA-specific implementation of the InternalCdmaCandidateSetChannelPilotPn composer.
    /// This class effectively implements the create logic for the composer so it is capable of
    /// composing InternalCdmaCandidateSetChannelPilotPn (ICCSCPPn) out-of-context instances
    /// when appropriate.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.CdmaRfChannel)]
    public abstract class InternalCdmaCandidateSetChannelPilotPnComposer : NORRIRA.InformationElement.InternalCdmaCandidateSetChannelPilotPnComposer
    {
        /// <summary>
        /// The cached fields start null, and derived composers reading them must allow for that
        /// until a matching element arrives. Radio technology and EV-DO revision are stored
        /// whatever their state. The other three are stored only when valid, so an invalid report
        /// leaves the earlier valid value in place.
        /// </summary>
        private RadioTechnology m_LatestRadioTechnology;
        private EvdoRevision m_LatestEvdoRevision;
        private EvdoAtState m_LatestEvdoAtState = null;
        private CdmaPhoneState m_LatestCdmaPhoneState = null;
        private CdmaRfChannel m_LatestCdmaRfChannel = null;

        /// <summary>
        /// Base composer task tree that initializes and constructs the cdma-specific subtree.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // One receiver for each identity named in the ComposerDependency attributes. Each
                // incoming element goes to the receiver whose identity predicate matches it.
                return
                    ComposerTaskBuilder.Choice
                    (
                        new IComposerTask[]
                        {
                            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                            ComposerTaskBuilder.Receive<CdmaRfChannel>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfChannel), OnCdmaRfChannel),
                            ComposerTaskBuilder.Receive<EvdoAtState>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState), OnEvdoAtState),
                            ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState),
                            ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                            ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision)
                        }
                    );
            }
        }
        
        /// <summary>
        /// CDMA-specific logic for the EquipmentDisconnect InformationElement type to
        /// compose out-of-context placeholders where appropriate.
        /// </summary>
        /// <param name="ie">EquipmentDisconnect instance</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Every disconnect ends the candidate set with an out-of-context placeholder. None of
            // the cached values are cleared.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// CDMA/EvDO-specific logic for the RadioTechnology InformationElement type to
        /// compose out-of-context placeholders where necessary.
        /// </summary>
        /// <param name="ie">RadioTechnology instance</param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Out-of-context whenever an in-context radio technology is reported
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Any in-context report ends the set, even one that repeats the current
                // technology.
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Cached after the placeholder is created. It is also cached when the report is null
            // or out of context, so this always holds the last report received.
            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// CDMA-specific logic for the EvdoRevision InformationElement type to
        /// compose out-of-context placeholders where necessary.
        /// </summary>
        /// <param name="ie">EvdoRevision instance</param>
        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Only an in-context revision of None ends the set. An out-of-context revision, or one
            // naming an actual revision, leaves it alone.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == EvdoRevisionValue.None)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Stored unconditionally, like the radio technology.
            this.LatestEvdoRevision = ie;
        }

        /// <summary>
        /// CDMA-specific logic that copies the InformationElement's instance to a type-local
        /// variable (if not null).
        /// </summary>
        /// <param name="ie">EvdoAtState instance</param>
        private void OnEvdoAtState(EvdoAtState ie)
        {
            // Cache the EvDOAtState InformationElement if valid
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Null or invalid reports are dropped and the previous valid state is kept.
                this.LatestEvdoAtState = ie;
            }
        }

        /// <summary>
        /// CDMA-specific logic that copies the InformationElement's instance to a type-local
        /// variable (if not null).
        /// </summary>
        /// <param name="ie">CdmaPhoneState instance</param>
        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Cache the CDMAPhoneState InformationElement if valid
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Null or invalid reports are dropped and the previous valid state is kept.
                this.LatestCdmaPhoneState = ie;
            }
        }

        /// <summary>
        /// CDMA-specific logic that copies the InformationElement's instance to a type-local
        /// variable (if not null).
        /// </summary>
        /// <param name="ie">CdmaRfChannel instance</param>
        private void OnCdmaRfChannel(CdmaRfChannel ie)
        {
            // Cache the CdmaRfChannel InformationElement if valid
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Null or invalid reports are dropped and the previous valid state is kept.
                this.LatestCdmaRfChannel = ie;
            }
        }

        /// <summary>
        /// Gets and sets the most recent RadioTechnology type-local variable instance.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.m_LatestRadioTechnology;
            }

            private set
            {
                this.m_LatestRadioTechnology = value;
            }
        }

        /// <summary>
        /// Gets and sets the most recent EvdoRevision type-local variable instance.
        /// </summary>
        protected EvdoRevision LatestEvdoRevision
        {
            get
            {
                return this.m_LatestEvdoRevision;
            }

            private set
            {
                this.m_LatestEvdoRevision = value;
            }
        }

        /// <summary>
        /// Gets and sets the most recent EvdoAtState type-local variable instance.
        /// </summary>
        protected EvdoAtState LatestEvdoAtState
        {
            get
            {
                return this.m_LatestEvdoAtState;
            }

            // Unlike the radio technology and revision setters, this setter is not private.
            // Derived composers can overwrite or clear it.
            set
            {
                this.m_LatestEvdoAtState = value;
            }
        }

        /// <summary>
        /// Gets and sets the most recent CdmaPhoneState type-local variable instance.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get
            {
                return  this.m_LatestCdmaPhoneState;
            }

            // Derived composers can overwrite or clear this, as with LatestEvdoAtState.
            set
            {
                this.m_LatestCdmaPhoneState = value;
            }
        }

        /// <summary>
        /// Gets and sets the most recent CdmaRfChannel type-local variable instance.
        /// </summary>
        protected CdmaRfChannel LatestCdmaRfChannel
        {
            get
            {
                return this.m_LatestCdmaRfChannel;
            }

            // Derived composers can overwrite or clear this, as with LatestEvdoAtState.
            set
            {
                this.m_LatestCdmaRfChannel = value;
            }
        }
    }
}
