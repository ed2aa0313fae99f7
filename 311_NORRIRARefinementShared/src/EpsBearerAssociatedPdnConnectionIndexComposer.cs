/*
 * Works out, for each EPS bearer, the index of the PDN connection it belongs to, by keeping a map
 * from bearer id to PDN index. The composer task sends each incoming message or information
 * element to one handler. The bearer identity, PDN index, associated default bearer, radio
 * technology and RRC state elements are cached. An activate-default-bearer request adds a mapping
 * and a deactivate accept removes one. Detach, equipment disconnect, a non-LTE technology or an
 * RRC state that is not in service empty the map. After each change the output is rebuilt from the
 * cached bearer list, so the cached elements must arrive before an activation for it to take
 * effect.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using Composer                        =
        NORRIRA.Refinement.Composer.ComposerTaskBuilder;
    using InformationElementIdentity =
        NORRIRA.IdentityRepository.InformationElementIdentity;
    using MessageIdentity =
        NORRIRA.IdentityRepository.MessageIdentity;
    using RadioTechnologyValue =
        NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// Base composer that maps EPS bearer identities to PDN connection
    /// indexes.
    /// </summary>
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(MessageIdentity.DetachAccept)]
    [ComposerDependency(InformationElementIdentity.EpsBearerIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsPdnConnectionIndex)]
    [ComposerDependency(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.RadioStateEps)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsBearerAssociatedPdnConnectionIndexComposer : NORRIRA.InformationElement.EpsBearerAssociatedPdnConnectionIndexComposer
    {
        #region Private fields

        /// <summary>
        /// Bearer id to PDN connection index. It is filled by activation and AddToDictionary, loses
        /// single entries on deactivate accept, and is emptied only by ClearAndCreateOutOfContext.
        /// </summary>
        private readonly Dictionary<byte, byte> bearerIdToPdnIndex;

        /// <summary>
        /// The latest element of each kind, kept as it arrives. The activation handler and
        /// CreateFromDictionary read them. Clearing the map does not reset them.
        /// </summary>
        private EpsBearerIdentity                    latestEpsBearerIdentity;
        private EpsPdnConnectionIndex                latestEpsPdnConnectionIndex;
        private EpsPdnConnectionAssociatedDefaultBearerIdentity latestEpsPdnConnectionAssociatedDefaultBearerIdentity;

        /// <summary>
        /// Used to gate activation. A non-LTE technology or an RRC state that is not in service
        /// also clears the map when it arrives.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        private EpsRrcState     latestEpsRrcState;

        #endregion

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="EpsBearerAssociatedPdnConnectionIndexComposer"/> class.
        /// </summary>
        protected EpsBearerAssociatedPdnConnectionIndexComposer()
        {
            // Starts empty, so until an activation is seen, CreateFromDictionary yields null for
            // every bearer.
            this.bearerIdToPdnIndex = new Dictionary<byte, byte>();
        }

        /// <summary>
        /// Creates or returns the internal composer task.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each access builds a new choice of receivers. Each receiver filters on a message
                // or element identity and calls the matching handler.
                return Composer.Choice(
                    Composer.Receive<ActivateDefaultEpsBearerContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest),
                        this.OnActivateDefaultEpsBearerContextRequestMessage),

                    Composer.Receive<DeactivateEpsBearerContextAccept>(
                        msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept),
                        this.OnDeactivateEpsBearerContextAcceptMessage),

                    Composer.Receive<DetachAccept>(
                        msg => msg.IsMessage(MessageIdentity.DetachAccept),
                        this.OnDetachAcceptMessage),

                    Composer.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        this.OnEquipmentDisconnect),

                    Composer.Receive<EpsBearerIdentity>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsBearerIdentity),
                        this.OnEpsBearerIdentity),

                    Composer.Receive<EpsPdnConnectionIndex>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsPdnConnectionIndex),
                        this.OnEpsPdnConnectionIndex),

                    Composer.Receive<EpsPdnConnectionAssociatedDefaultBearerIdentity>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity),
                        this.OnEpsPdnConnectionAssociatedDefaultBearerIdentity),

                    Composer.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        this.OnRadioTechnology),

                    Composer.Receive<EpsRrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioStateEps),
                        this.OnEpsRrcState));
            }
        }

        /// <summary>
        /// Adds a mapping betwee bearerId and pdnIndex to the dictionary.
        /// </summary>
        /// <param name="bearerId">The EPS bearer id.</param>
        /// <param name="pdnIndex">The PDN index.</param>
        protected void AddToDictionary(byte bearerId, byte pdnIndex)
        {
            // Indexer assignment adds or overwrites, so a repeated bearer id replaces its earlier
            // index without throwing. Nothing is published here; the caller must call
            // CreateFromDictionary for the change to show.
            this.bearerIdToPdnIndex[bearerId] = pdnIndex;
        }

        #region Internal properties

        /// <summary>
        /// Gets the latest EPS bearer identity.
        /// </summary>
        protected EpsBearerIdentity LatestEpsBearerIdentity
        {
            get
            {
                return this.latestEpsBearerIdentity;
            }

            // Setters are private, so only the handlers below change the cached values.
            private set
            {
                this.latestEpsBearerIdentity = value;
            }
        }

        /// <summary>
        /// Gets the latest EPS PDN connection index.
        /// </summary>
        protected EpsPdnConnectionIndex LatestEpsPdnConnectionIndex
        {
            get
            {
                return this.latestEpsPdnConnectionIndex;
            }

            private set
            {
                this.latestEpsPdnConnectionIndex = value;
            }
        }

        /// <summary>
        /// Gets the latest EPS PDN associated default bearer identity.
        /// </summary>
        protected EpsPdnConnectionAssociatedDefaultBearerIdentity LatestEpsPdnConnectionAssociatedDefaultBearerIdentity
        {
            get
            {
                return this.latestEpsPdnConnectionAssociatedDefaultBearerIdentity;
            }

            private set
            {
                this.latestEpsPdnConnectionAssociatedDefaultBearerIdentity = value;
            }
        }

        /// <summary>
        /// Gets the latest radio technology.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }

            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        /// <summary>
        /// Gets the latest EPS RRC state.
        /// </summary>
        protected EpsRrcState LatestEpsRrcState
        {
            get
            {
                return this.latestEpsRrcState;
            }

            private set
            {
                this.latestEpsRrcState = value;
            }
        }
        #endregion

        /// <summary>
        /// Clears the dictionary and creates out of context for
        /// EpsPdnConnectionIndex.
        /// </summary>
        /// <param name="utcTime">The time.</param>
        protected void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            // The map is emptied before the output goes out of context, so a later
            // CreateFromDictionary cannot bring back old mappings.
            this.bearerIdToPdnIndex.Clear();
            base.CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Adds a PDN Connection Index IE to the repository.
        /// </summary>
        /// <param name="utcTime">The time.</param>
        protected void CreateFromDictionary(UtcTime utcTime)
        {
            // The result follows the cached bearer identity list position by position. For
            // example, bearer ids [5, 6] with the map {5 → 1} give [1, null].
            var indexList = new List<byte?>();
            if (base.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
            {
                foreach (var bearerId in this.LatestEpsBearerIdentity.Value)
                {
                    byte pdnIndex;
                    if (this.bearerIdToPdnIndex.TryGetValue(bearerId, out pdnIndex))
                    {
                        indexList.Add(pdnIndex);
                    }
                    else
                    {
                        indexList.Add(null);
                    }
                }
            }

            // The list is empty when the bearer identity is missing, out of context or has no
            // entries. In that case the output goes out of context instead of publishing an empty
            // list.
            if (indexList.Any())
            {
                base.CreateIfChanged(utcTime, indexList);
            }
            else
            {
                base.CreateOutOfContext(utcTime);
            }
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            // A message is dropped without touching the map unless it decodes, all three cached
            // elements are present and in context, the technology is LTE and the RRC state is in
            // service.
            if (!msg.TryDecodeMessage()
                || !base.IsNotNullAndInContext(this.LatestEpsBearerIdentity)
                || !base.IsNotNullAndInContext(this.LatestEpsPdnConnectionIndex)
                || !base.IsNotNullAndInContext(this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity)
                || !base.IsNotNullAndInContext(this.LatestRadioTechnology)
                || this.LatestRadioTechnology.Value != RadioTechnologyValue.Lte
                || !EpsRrcState.IsInService(this.LatestEpsRrcState))
            {
                return;
            }

            byte key = msg.EpsBearerIdentity;
            // The bearer id carried by the message must appear in the current bearer list and also
            // among the PDN connections' default bearers.
            if (!this.LatestEpsBearerIdentity.Value.Contains(key)
                || !this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value.Contains(key))
            {
                return;
            }

            // The default bearer list and the PDN index list run in parallel, so the bearer's
            // position in one selects its index in the other. For example, default bearers [5, 7]
            // with indexes [0, 1] and message bearer 7 give position 1, hence index 1. The
            // Contains check above keeps the position at zero or more.
            int position = this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value.ToList().FindIndex(item => item == key);
            // Stops reading past the end when the PDN index list is shorter than the default
            // bearer list.
            if (this.LatestEpsPdnConnectionIndex.Value.Count <= position)
            {
                return;
            }

            byte? pdnIndex = this.LatestEpsPdnConnectionIndex.Value[position];
            // A null entry at that position means there is no index to record, so the map stays
            // unchanged.
            if (!pdnIndex.HasValue)
            {
                return;
            }

            this.bearerIdToPdnIndex[key] = pdnIndex.Value;
            this.CreateFromDictionary(msg.UtcTime);
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // Remove returns false for a bearer that is not in the map, so the output is rebuilt
            // only when a mapping was actually removed.
            if (msg.TryDecodeMessage() && this.bearerIdToPdnIndex.Remove(msg.EpsBearerIdentity))
            {
                this.CreateFromDictionary(msg.UtcTime);
            }
        }

        private void OnDetachAcceptMessage(DetachAccept msg)
        {
            // The map is cleared only when the detach accept decodes.
            if (msg.TryDecodeMessage())
            {
                this.ClearAndCreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Clears on every equipment disconnect, with no decoding step.
            this.ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsBearerIdentity(EpsBearerIdentity ie)
        {
            // Only cached. A new bearer list changes the output at the next CreateFromDictionary
            // call, not here.
            this.LatestEpsBearerIdentity = ie;
        }

        private void OnEpsPdnConnectionIndex(EpsPdnConnectionIndex ie)
        {
            this.LatestEpsPdnConnectionIndex = ie;
        }

        private void OnEpsPdnConnectionAssociatedDefaultBearerIdentity(EpsPdnConnectionAssociatedDefaultBearerIdentity ie)
        {
            this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = ie;
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or out-of-context technology does not clear the map, and neither does LTE.
            if (base.IsNotNullAndInContext(ie) && ie.Value != RadioTechnologyValue.Lte)
            {
                this.ClearAndCreateOutOfContext(ie.UtcTime);
            }

            // The value is cached even when it is not LTE, so later activations are rejected until
            // an LTE value arrives.
            this.LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // The map is cleared whenever IsInService is false for the new state.
            if (!EpsRrcState.IsInService(ie))
            {
                this.ClearAndCreateOutOfContext(ie.UtcTime);
            }

            // Cached in every case, so activation checks the most recent state.
            this.LatestEpsRrcState = ie;
        }
    }
}
