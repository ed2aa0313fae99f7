namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// CDMA-specific implementation of the CdmaCandidateSetEcIo composer.
    /// This class effectively implements the create logic for the composer so it is capable of
    /// composing CdmaCandidateSetEcIo instances, including out-of-context instances,
    /// when appropriate.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    public abstract class CdmaCandidateSetEcIoComposer : NORRIRA.InformationElement.CdmaCandidateSetEcIoComposer
    {
        /// <summary>
        /// The last candidate set received. It fixes which Ec/Io values CreateFromDictionary emits
        /// and in what order.
        /// </summary>
        private InternalCdmaCandidateSetChannelPilotPn m_LatestInternalCdmaCandidateSetChannelPilotPn = null;
        private RadioTechnology m_LatestRadioTechnology;
        private EvdoRevision m_LatestEvdoRevision;
        private CdmaPhoneState m_LatestCdmaPhoneState;

        /// <summary>
        /// Base composer task tree that initializes and constructs the cdma-specific subtree.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Unlike the channel/PN composer, this one does not receive CdmaRfChannel or
                // EvdoAtState.
                return
                    ComposerTaskBuilder.Choice
                    (
                        new IComposerTask[]
                        {
                            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                            ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                            ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState),
                            ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision),
                            ComposerTaskBuilder.Receive<InternalCdmaCandidateSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn), OnInternalCdmaCandidateSetChannelPilotPn)
                        }
                    );
            }
        }

        /// <summary>
        /// Gets and sets the most recent received InternalCdmaCandidateSetChannelPilotPn type-local variable instance.
        /// </summary>
        protected InternalCdmaCandidateSetChannelPilotPn LatestInternalCdmaCandidateSetChannelPilotPn
        {
            get
            {
                return this.m_LatestInternalCdmaCandidateSetChannelPilotPn;
            }

            private set
            {
                this.m_LatestInternalCdmaCandidateSetChannelPilotPn = value;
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
        /// Gets and sets the most recent CdmaPhoneState type-local variable instance.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get
            {
                return this.m_LatestCdmaPhoneState;
            }

            set
            {
                this.m_LatestCdmaPhoneState = value;
            }
        }

        /// <summary>
        /// Create a new InformationElement instance from the dictionary of Ec/Io
        /// values based on their Cdma identification.
        /// </summary>
        /// <param name="utcTime">The unified UTC time instance</param>
        /// <param name="values">The dictionary of Ec/Io values with corresponding Cdma information</param>
        /// <remarks>This helper method was created to prevent EcIo logic from being added multiple
        /// times to the various different CDMA-specific implementations.  Now, each layered implementation
        /// need only deal with its own Cdma-specific behavior.
        /// </remarks>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, EcIo> values)
        {
            List<EcIo> cdmaEcIoList = new List<EcIo>();
            // Builds one entry per candidate, in candidate-set order. Example: candidates [A, B,
            // C] with values {A: -5, C: -12, D: -3} give [-5, InvalidValue, -12]. The missing B
            // keeps its position as InvalidValue, and D is ignored because it is not in the set.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestInternalCdmaCandidateSetChannelPilotPn))
            {
                foreach (var channelPilotPn in this.LatestInternalCdmaCandidateSetChannelPilotPn.Value)
                {
                    EcIo value;
                    // Candidates are looked up with the dictionary's key equality for
                    // CdmaChannelPilotPn.
                    cdmaEcIoList.Add(values.TryGetValue(channelPilotPn, out value) ? value : EcIo.InvalidValue);
                }
            }

            // If the list contains any values, send a create other-list notification
            if (cdmaEcIoList.Any())
            {
                this.Create(utcTime, cdmaEcIoList);
            }
            else
            {
                // Otherwise, send an empty list (out-of-context)
                this.CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// CDMA-specific logic for the EquipmentDisconnect InformationElement type to
        /// compose out-of-context placeholders where appropriate.
        /// </summary>
        /// <param name="ie">EquipmentDisconnect instance</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// CDMA/EvDO-specific logic for the RadioTechnology InformationElement type to
        /// compose out-of-context placeholders where necessary.
        /// </summary>
        /// <param name="ie">RadioTechnology instance</param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Remain in-context if radio tech is valid and switch to LTE mode
            // From an Ec/Io point of view, switching to LTE mode has no effect
            // on our data structure here unlike switching to GSM/UMTS mode which does
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Only valid reports are checked here, not in-context ones as in the channel/PN
                // composer. Any valid value other than Lte ends the list, and null or invalid
                // reports never do.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
                {
                    // Out-of-context if radio tech switches away from CDMA/EvDO mode
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }

            // Cached whether or not the report was valid.
            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// CDMA-specific logic for the CdmaPhoneState InformationElement type to
        /// compose out-of-context placeholders where necessary.
        /// </summary>
        /// <param name="ie">CdmaPhoneState instance</param>
        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Invalid or null reports are dropped and no placeholder is created. The phone state
            // only updates the cache.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                this.LatestCdmaPhoneState = ie;
            }
        }

        /// <summary>
        /// CDMA-specific logic for the EvdoRevision InformationElement type to
        /// compose out-of-context placeholders where necessary.
        /// </summary>
        /// <param name="ie">EvdoRevision instance</param>
        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Same rule as the channel/PN composer: only an in-context revision of None ends the
            // list.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == EvdoRevisionValue.None)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Stored unconditionally.
            this.LatestEvdoRevision = ie;
        }

        /// <summary>
        /// CDMA-specific logic for the InternalCdmaCandidateSetChannelPilotPn InformationElement type to
        /// compose out-of-context placeholders where necessary.
        /// </summary>
        /// <param name="ie">InternalCdmaCandidateSetChannelPilotPn instance</param>
        private void OnInternalCdmaCandidateSetChannelPilotPn(InternalCdmaCandidateSetChannelPilotPn ie)
        {
            // Compose an out-of-context EcIo list if the InternalCdmaCandidateSetChannelPilotPn is out-of-context
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // An out-of-context candidate set is passed straight through as an out-of-context
                // Ec/Io list. An in-context set produces no output here; values are created only
                // when a derived composer calls CreateFromDictionary.
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Cached even when out of context. Until an in-context set arrives,
            // CreateFromDictionary therefore finds no candidates and yields out-of-context
            // placeholders.
            this.LatestInternalCdmaCandidateSetChannelPilotPn = ie;
        }
    }
}
