/*
 * Tracks which EPS bearers are default or dedicated, and publishes one type per bearer identity
 * listed in the latest EpsBearerIdentity element. BaseComposerTask routes incoming messages and
 * elements to private handlers, which share the bearerIdToType map and the three Latest*
 * properties. Activation requests record a type only if an LTE RadioTechnology and an in-service
 * EpsRrcState were received earlier. Deactivation and shrinking identity lists remove entries and
 * republish. Detach, disconnect, non-LTE radio and out-of-service RRC states empty the map and
 * publish out of context.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(MessageIdentity.ActivateDedicatedEpsBearerContextRequest)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(MessageIdentity.DetachAccept)]
    [ComposerDependency(InformationElementIdentity.EpsBearerIdentity)]
    public abstract class EpsBearerTypeComposer : NORRIRA.InformationElement.EpsBearerTypeComposer
    {
        /// <summary>
        /// Keyed by bearer identity byte. Entries are added by the activation handlers or
        /// AddToDictionary, and dropped on deactivation, when an id leaves the latest identity
        /// list, or on any clear.
        /// </summary>
        private readonly Dictionary<byte, EpsBearerTypeValue> bearerIdToType;
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each branch accepts one message or element identity and passes it to its
                // handler. The property is exposed to derived classes as the composer's task.
                return ComposerTaskBuilder.Choice(new IComposerTask[] {
                    ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>((msg) => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequestMessage),
                    ComposerTaskBuilder.Receive<ActivateDedicatedEpsBearerContextRequest>((msg) => msg.IsMessage(MessageIdentity.ActivateDedicatedEpsBearerContextRequest), OnActivateDedicatedEpsBearerContextRequestMessage),
                    ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>((msg) => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept), OnDeactivateEpsBearerContextAcceptMessage),
                    ComposerTaskBuilder.Receive<DetachAccept>((msg) => msg.IsMessage(MessageIdentity.DetachAccept), OnDetachAcceptMessage),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>((ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<EpsBearerIdentity>((ie) => ie.IsInformationElement(InformationElementIdentity.EpsBearerIdentity), OnEpsBearerIdentity),
                    ComposerTaskBuilder.Receive<RadioTechnology>((ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EpsRrcState>((ie) => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState)
                });
            }
        }
        protected void AddToDictionary(byte bearerId, EpsBearerTypeValue bearerType)
        {
            // The indexer overwrites any existing entry, so re-activating the same id replaces its
            // type instead of throwing.
            bearerIdToType[bearerId] = bearerType;
        }
        private EpsBearerIdentity latestEpsBearerIdentity;
        protected EpsBearerIdentity LatestEpsBearerIdentity
        {
            get
            {
                return latestEpsBearerIdentity;
            }
            private set
            {
                latestEpsBearerIdentity = value;
            }
        }
        private RadioTechnology latestRadioTechnology;
        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return latestRadioTechnology;
            }
            private set
            {
                latestRadioTechnology = value;
            }
        }
        private EpsRrcState latestEpsRrcState;
        protected EpsRrcState LatestEpsRrcState
        {
            get
            {
                return latestEpsRrcState;
            }
            private set
            {
                latestEpsRrcState = value;
            }
        }
        protected void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            // The map is emptied before publishing, so later CreateFromDictionary calls cannot
            // revive bearers from before the clear.
            bearerIdToType.Clear();
            base.CreateOutOfContext(utcTime);
        }
        protected void CreateFromDictionary(UtcTime utcTime)
        {
            // The list holds one slot per id in the latest identity list, in that order, with null
            // for ids of unknown type. For example, the list [5, 6] with the map {5: Default}
            // gives [Default, null].
            List<EpsBearerTypeValue?> types = new List<EpsBearerTypeValue?>();
            if (IsNotNullAndInContext(LatestEpsBearerIdentity))
            {
                EpsBearerTypeValue type;
                foreach (byte bearerId in LatestEpsBearerIdentity.Value)
                {
                    if (bearerIdToType.TryGetValue(bearerId, out type))
                    {
                        types.Add(type);
                    }
                    else
                    {
                        types.Add(null);
                    }
                }
            }
            // The list is empty when the identity element is missing, out of context or lists no
            // ids. In that case the result is out of context rather than an empty list.
            if (types.Any())
            {
                base.CreateIfChanged(utcTime, types);
            }
            else
            {
                base.CreateOutOfContext(utcTime);
            }
        }
        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            // All four conditions must hold. A request arriving before the radio technology or RRC
            // state has been received is dropped, not queued.
            if (msg.TryDecodeMessage() && IsNotNullAndInContext(LatestRadioTechnology) && LatestRadioTechnology.Value == RadioTechnologyValue.Lte && EpsRrcState.IsInService(LatestEpsRrcState))
            {
                byte bearerId = msg.EpsBearerIdentity;
                bearerIdToType[bearerId] = EpsBearerTypeValue.Default;
                CreateFromDictionary(msg.UtcTime);
            }
        }
        private void OnActivateDedicatedEpsBearerContextRequestMessage(ActivateDedicatedEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (IsNotNullAndInContext(LatestRadioTechnology))
                {
                    if (LatestRadioTechnology.Value == RadioTechnologyValue.Lte)
                    {
                        if (EpsRrcState.IsInService(LatestEpsRrcState))
                        {
                            byte bearerId = msg.EpsBearerIdentity;
                            bearerIdToType[bearerId] = EpsBearerTypeValue.Dedicated;
                            CreateFromDictionary(msg.UtcTime);
                        }
                    }
                }
            }
        }
        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // Remove returns false for an id that was never recorded, so unknown deactivations
            // publish nothing.
            if (msg.TryDecodeMessage() && bearerIdToType.Remove(msg.EpsBearerIdentity))
            {
                CreateFromDictionary(msg.UtcTime);
            }
        }
        private void OnDetachAcceptMessage(DetachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                ClearAndCreateOutOfContext(msg.UtcTime);
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Runs for every disconnect element, without any validity check.
            ClearAndCreateOutOfContext(ie.UtcTime);
        }
        private void OnEpsBearerIdentity(EpsBearerIdentity ie)
        {
            LatestEpsBearerIdentity = ie;
            // The element is stored before the checks, so even a null or out-of-context identity
            // becomes the one CreateFromDictionary reads.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsBearerIdentity))
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
            else if (LatestEpsBearerIdentity.Value.Count < 1)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
            else
            {
                // ToList materialises the ids first, because removing from the dictionary while
                // enumerating it would throw. For example, the map {5, 6} with the list [5]
                // removes 6, then publishes [type of 5].
                List<byte> removedBearerIds = bearerIdToType.Where(item => !LatestEpsBearerIdentity.Value.Contains(item.Key)).Select(item => item.Key).ToList();
                // When nothing was removed, nothing is republished, even if the list gained ids
                // that have no type yet.
                if (removedBearerIds.Any())
                {
                    foreach (byte bearerId in removedBearerIds)
                    {
                        bearerIdToType.Remove(bearerId);
                    }
                    CreateFromDictionary(ie.UtcTime);
                }
            }
        }
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid element does not clear anything. It is still stored below, and
            // then the activation handlers' in-context check fails.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value != RadioTechnologyValue.Lte)
                {
                    ClearAndCreateOutOfContext(ie.UtcTime);
                }
            }
            // The element is stored after any clear, so the next activation sees the new
            // technology.
            LatestRadioTechnology = ie;
        }
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // An in-service state is only recorded. Known bearers and the last published value are
            // kept.
            if (EpsRrcState.IsInService(ie))
            {
                LatestEpsRrcState = ie;
            }
            else
            {
                // Leaving service clears the bearers first. Storing the state afterwards keeps
                // activations blocked until an in-service state arrives.
                ClearAndCreateOutOfContext(ie.UtcTime);
                LatestEpsRrcState = ie;
            }
        }
    }
}
