/*
 * Tracks the QoS class identifier (QCI) assigned to each EPS bearer and publishes one entry per
 * bearer in the latest bearer identity list: that bearer's QCI, or null if none is known. Activate
 * default and dedicated bearer requests record a QCI only while the latest radio technology is in
 * context and EvolvedUmts and the RRC state is in service. A deactivate accept removes one bearer.
 * Detach, equipment disconnect, a valid non-EvolvedUmts technology, leaving service or an empty
 * bearer list clear the map and emit out of context. The cached latest inputs gate later
 * activation messages and shape every recomputed output.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Business;
    using DataModel;
    using Decoder.Messages.L3Eps;
    using Domain;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(MessageIdentity.RrcOtaActivateDedicatedEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.RrcOtaDeactivateEpsBearerContextAccept)]
    [ComposerDependency(MessageIdentity.RrcOtaDetachAccept)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.RrcOtaActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsBearerIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsBearerQualityOfServiceClassIdentifierComposer : NORRIRA.InformationElement.EpsBearerQualityOfServiceClassIdentifierComposer
    {
        /// <summary>
        /// Bearer id to QCI. It is filled by the activation handlers and AddToDictionary, trimmed
        /// by deactivation and bearer-list pruning, and emptied by ClearAndCreateOutOfContext.
        /// </summary>
        private readonly Dictionary<byte, byte> bearerIdToQos;

        /// <summary>
        /// Most recent inputs, replaced on every arrival. They are read by the activation handlers
        /// and CreateFromDictionary.
        /// </summary>
        private EpsBearerIdentity latestEpsBearerIdentity;
        private RadioTechnology latestRadioTechnology;
        private EpsRrcState latestEpsRrcState;

        /// <summary>
        /// Routes each incoming message or information element, by its identity, to exactly one of
        /// the handlers below.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.RrcOtaActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequestMessage),
                    ComposerTaskBuilder.Receive<ActivateDedicatedEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.RrcOtaActivateDedicatedEpsBearerContextRequest), OnActivateDedicatedEpsBearerContextRequestMessage),
                    ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(msg => msg.IsMessage(MessageIdentity.RrcOtaDeactivateEpsBearerContextAccept), OnDeactivateEpsBearerContextAcceptMessage),
                    ComposerTaskBuilder.Receive<DetachAccept>(msg => msg.IsMessage(MessageIdentity.RrcOtaDetachAccept), OnDetachAcceptMessage),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<EpsBearerIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsBearerIdentity), OnEpsBearerIdentity),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState));
            }
        }

        /// <summary>
        /// Overwrites any existing entry for the bearer and emits nothing, so CreateFromDictionary
        /// must be called afterwards for the change to appear in the output.
        /// </summary>
        protected void AddToDictionary(byte bearerId, byte qosIdentifier)
        {
            this.bearerIdToQos[bearerId] = qosIdentifier;
        }

        protected EpsBearerIdentity LatestEpsBearerIdentity
        {
            get
            {
                return this.latestEpsBearerIdentity;
            }

            private set
            {
                this.latestEpsBearerIdentity = value;
            }
        }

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

        /// <summary>
        /// Clearing first means no stale QCI can reappear when a later bearer list or activation
        /// triggers CreateFromDictionary.
        /// </summary>
        protected void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            this.bearerIdToQos.Clear();
            this.CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Builds the output in the order of the latest bearer list, one slot per listed bearer;
        /// map entries for unlisted bearers are ignored. Example: list [5, 6] with map {5→9} gives
        /// [9, null].
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime)
        {
            if (this.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
            {
                var qosIdentifierList = new List<byte?>();

                foreach (var bearerId in this.latestEpsBearerIdentity.Value)
                {
                    byte qosIdentifier;

                    if (this.bearerIdToQos.TryGetValue(bearerId, out qosIdentifier))
                    {
                        qosIdentifierList.Add(qosIdentifier);
                    }
                    else
                    {
                        qosIdentifierList.Add(null);
                    }
                }
                
                // The list is empty only when the bearer list has no entries, which yields out of
                // context rather than an empty value.
                if (qosIdentifierList.Any())
                {
                    this.CreateIfChanged(utcTime, qosIdentifierList);
                }
                else
                {
                    this.CreateOutOfContext(utcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Without a QCI, or outside EvolvedUmts or service, the message is dropped and the
                // map is left untouched. A repeated bearer id replaces its earlier QCI.
                if (msg.EPSQoS.EPSQoS.OptionalQci != null && this.IsNotNullAndInContext(this.LatestRadioTechnology) && this.latestRadioTechnology.Value == IdentityRepository.RadioTechnology.EvolvedUmts && EpsRrcState.IsInService(this.latestEpsRrcState))
                {
                    var bearerId = msg.EpsBearerIdentity;
                    this.bearerIdToQos[bearerId] = msg.EPSQoS.EPSQoS.OptionalQci.Qci;

                    this.CreateFromDictionary(msg.UtcTime);
                }
            }   
        }

        private void OnActivateDedicatedEpsBearerContextRequestMessage(ActivateDedicatedEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Same gate and overwrite rule as the default bearer request.
                if (msg.EPSQoS.EPSQoS.OptionalQci != null && this.IsNotNullAndInContext(this.LatestRadioTechnology) && this.latestRadioTechnology.Value == IdentityRepository.RadioTechnology.EvolvedUmts && EpsRrcState.IsInService(this.latestEpsRrcState))
                {
                    var bearerId = msg.EpsBearerIdentity;
                    this.bearerIdToQos[bearerId] = msg.EPSQoS.EPSQoS.OptionalQci.Qci;

                    this.CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // Remove returns false for a bearer that was never recorded, so an unknown bearer
            // causes no output.
            if (msg.TryDecodeMessage() && this.bearerIdToQos.Remove(msg.EpsBearerIdentity))
            {
                this.CreateFromDictionary(msg.UtcTime);
            }
        }

        private void OnDetachAcceptMessage(DetachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Detach drops every bearer at once.
                this.ClearAndCreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsBearerIdentity(EpsBearerIdentity ie)
        {
            // Stored before any checks so CreateFromDictionary and later activations use this list
            // even when it is out of context.
            this.LatestEpsBearerIdentity = ie;

            if (this.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
            {
                // An empty bearer list means no bearers remain, so all recorded QCIs are
                // discarded.
                if (this.LatestEpsBearerIdentity.Value.Count < 1)
                {
                    this.ClearAndCreateOutOfContext(ie.UtcTime);
                }
                else
                {
                    // Prunes entries whose bearer is no longer listed. Example: map {5→9, 6→7}
                    // with list [5] removes 6 and republishes [9]. If nothing is pruned, nothing
                    // is emitted here, even if the list gained bearers.
                    var unknownBearers = this.bearerIdToQos.Where(item => !this.latestEpsBearerIdentity.Value.Contains(item.Key)).Select(item => item.Key).ToList();

                    if (unknownBearers.Any())
                    {
                        foreach (var bearerId in unknownBearers)
                        {
                            this.bearerIdToQos.Remove(bearerId);
                        }
                        
                        this.CreateFromDictionary(ie.UtcTime);
                    }
                }
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid non-EvolvedUmts value clears state; the value is stored afterwards
            // either way, so the activation gate tests it.
            if (this.IsNotNullAndIsValid(ie) && ie.Value != IdentityRepository.RadioTechnology.EvolvedUmts)
            {
                this.ClearAndCreateOutOfContext(ie.UtcTime);    
            }

            this.LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Leaving service discards all bearers. The new state is stored afterwards so later
            // activations are gated on it.
            if (!EpsRrcState.IsInService(ie))
            {
                this.ClearAndCreateOutOfContext(ie.UtcTime);
            }

            this.LatestEpsRrcState = ie;
        }

        protected EpsBearerQualityOfServiceClassIdentifierComposer()
        {
            this.bearerIdToQos = new Dictionary<byte, byte>();
        }
    }
}
