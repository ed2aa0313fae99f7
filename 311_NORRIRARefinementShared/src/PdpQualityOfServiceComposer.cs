/*
 * Tracks the PDP quality of service per transaction identifier from decoded activate and modify
 * context messages, and publishes it as per-field lists ordered by the latest internal transaction
 * identifier list. The receivers built in BaseComposerTask write into a dictionary keyed by
 * transaction identifier and raise a dirty flag. The internal transaction identifier handler
 * prunes entries no longer listed, or drops them all when out of context. OnFinalCompose2 rebuilds
 * the output only while the flag is raised, then lowers it, so several inputs between final
 * composes cause one rebuild.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.ServingChannel;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These dependencies name the same eight message and element identities that BaseComposerTask
    /// receives, counting both modify request directions.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.InternalPdpTransactionIdentifier)]
    [ComposerDependency(MessageIdentity.ModifyPdpContextRequest)]
    [ComposerDependency(MessageIdentity.ModifyPdpContextAccept)]
    [ComposerDependency(MessageIdentity.ModifyPdpContextRequestNetworkToMs)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextAccept)]
    [ComposerDependency(MessageIdentity.ActivateSecondaryPdpContextRequest)]
    [ComposerDependency(MessageIdentity.ActivateSecondaryPdpContextAccept)]
    public abstract class PdpQualityOfServiceComposer : NORRIRA.InformationElement.PdpQualityOfServiceComposer
    {
        /// <summary>
        /// Raised by every dictionary change and every new internal identifier, and lowered only
        /// after CreateFromDictionary has run.
        /// </summary>
        private bool dataUpdated;

        /// <summary>
        /// Holds one entry per transaction identifier; a later request or accept for the same
        /// identifier overwrites the earlier value.
        /// </summary>
        private readonly Dictionary<byte, PdpQualityOfService> transactionIdentifierToQualityOfService;

        /// <summary>
        /// Each branch checks the identity before its handler runs; the ModifyPdpContextRequest
        /// branch accepts both the mobile-to-network and network-to-mobile identities.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivatePdpContextRequest),
                        OnActivatePdpContextRequestMessage
                    ),
                    ComposerTaskBuilder.Receive<ActivatePdpContextAccept>(
                        msg => msg.IsMessage(MessageIdentity.ActivatePdpContextAccept),
                        OnActivatePdpContextAcceptMessage
                    ),
                    ComposerTaskBuilder.Receive<ActivateSecondaryPdpContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivateSecondaryPdpContextRequest),
                        OnActivateSecondaryPdpContextRequestMessage
                    ),
                    ComposerTaskBuilder.Receive<ActivateSecondaryPdpContextAccept>(
                        msg => msg.IsMessage(MessageIdentity.ActivateSecondaryPdpContextAccept),
                        OnActivateSecondaryPdpContextAcceptMessage
                    ),
                    ComposerTaskBuilder.Receive<ModifyPdpContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ModifyPdpContextRequest) || msg.IsMessage(MessageIdentity.ModifyPdpContextRequestNetworkToMs),
                        OnModifyPdpContextRequestMessage
                    ),
                    ComposerTaskBuilder.Receive<ModifyPdpContextAccept>(
                        msg => msg.IsMessage(MessageIdentity.ModifyPdpContextAccept),
                        OnModifyPdpContextAcceptMessage
                    ),
                    ComposerTaskBuilder.Receive<InternalPdpTransactionIdentifier>(
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalPdpTransactionIdentifier),
                        OnInternalPdpTransactionIdentifier
                    )
                );

            }
        }

        /// <summary>
        /// Raises the flag so the next final compose publishes the emptied state.
        /// </summary>
        protected void ClearDictionary()
        {
            transactionIdentifierToQualityOfService.Clear();
            dataUpdated = true;
        }

        /// <summary>
        /// Indexer assignment replaces an existing entry instead of throwing on a duplicate key.
        /// </summary>
        protected void AddToDictionary(byte transactionIdentifier, PdpQualityOfService qos)
        {
            transactionIdentifierToQualityOfService[transactionIdentifier] = qos;
            dataUpdated = true;
        }

        /// <summary>
        /// Null until the first internal identifier arrives; its Value fixes the order and length
        /// of the published lists.
        /// </summary>
        protected InternalPdpTransactionIdentifier LatestInternalPdpTransactionIdentifier { get; private set; }

        /// <summary>
        /// Uses the producer input time for everything created in this pass.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (dataUpdated)
            {
                CreateFromDictionary(producerInput.UtcTime);
                dataUpdated = false;
            }
        }

        /// <summary>
        /// Builds five parallel lists with one slot per listed transaction identifier and hands
        /// each to its create-if-changed method.
        /// </summary>
        private void CreateFromDictionary(UtcTime utcTime)
        {
            // Create out of context
            if (!IsNotNullAndInContext(LatestInternalPdpTransactionIdentifier))
            {
                // A missing or out-of-context identifier list publishes every field as out of
                // context instead of building lists.
                CreateAllOutOfContext(utcTime);
                return;
            }

            // The lists stay index-aligned: slot i of each list belongs to the i-th identifier in
            // Value.
            var delayClass = new List<byte?>();
            var precedenceClass = new List<byte?>();
            var reliabilityClass = new List<byte?>();
            var meanThroughput = new List<byte?>();
            var peakThroughput = new List<byte?>();

            // For example, Value [5, 7] with only 5 stored gives delayClass [d5, null], and
            // likewise for the other four lists.
            foreach (byte transactionId in LatestInternalPdpTransactionIdentifier.Value)
            {
                PdpQualityOfService pdpQualityOfService;
                if (transactionIdentifierToQualityOfService.TryGetValue(transactionId, out pdpQualityOfService))
                {
                    delayClass.Add(pdpQualityOfService.DelayClass);
                    reliabilityClass.Add(pdpQualityOfService.ReliabilityClass);
                    precedenceClass.Add(pdpQualityOfService.PrecendenceClass);
                    meanThroughput.Add(pdpQualityOfService.MeanThroughput);
                    peakThroughput.Add(pdpQualityOfService.PeakThroughput);
                }
                else
                {
                    // A null keeps the slot so later identifiers stay aligned with their
                    // positions.
                    delayClass.Add(null);
                    reliabilityClass.Add(null);
                    precedenceClass.Add(null);
                    meanThroughput.Add(null);
                    peakThroughput.Add(null);
                }
            }

            // Only an empty Value leaves the lists empty, which is then treated like the
            // out-of-context case.
            if (delayClass.Any())
            {
                CreateDelayClassIfChanged(utcTime, delayClass);
                CreateReliabilityClassIfChanged(utcTime, reliabilityClass);
                CreatePrecedenceClassIfChanged(utcTime, precedenceClass);
                CreateMeanThroughputIfChanged(utcTime, meanThroughput);
                CreatePeakThroughputIfChanged(utcTime, peakThroughput);
            }
            else
            {
                CreateAllOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Wraps the decoded element in a PdpQualityOfService before storing it.
        /// </summary>
        private void AddToDictionary(byte transactionIdentifier, IeQualityOfService qos)
        {
            AddToDictionary(transactionIdentifier, new PdpQualityOfService(qos));
        }

        /// <summary>
        /// Messages that fail to decode are ignored and leave the dictionary and flag unchanged.
        /// </summary>
        private void OnActivatePdpContextRequestMessage(ActivatePdpContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The requested value is stored first; a later accept for the same identifier replaces
            // it with the negotiated value.
            AddToDictionary(msg.TransactionIdentifier, msg.RequestedQoS);
        }

        private void OnActivatePdpContextAcceptMessage(ActivatePdpContextAccept msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            AddToDictionary(msg.TransactionIdentifier, msg.NegotiatedQoS);
        }

        private void OnActivateSecondaryPdpContextRequestMessage(ActivateSecondaryPdpContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            AddToDictionary(msg.TransactionIdentifier, msg.RequestedQoS);
        }

        private void OnActivateSecondaryPdpContextAcceptMessage(ActivateSecondaryPdpContextAccept msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            AddToDictionary(msg.TransactionIdentifier, msg.NegotiatedQoS);
        }

        private void OnModifyPdpContextRequestMessage(ModifyPdpContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The mobile-to-network requested QoS takes precedence; the network-to-mobile NewQoS
            // is used only when the former part is absent, and with neither present nothing is
            // stored.
            if (msg.OptionalMS_TO_NW != null && msg.OptionalMS_TO_NW.OptionalRequestedNewQoS != null)
            {
                AddToDictionary(msg.TransactionIdentifier, msg.OptionalMS_TO_NW.OptionalRequestedNewQoS);
            }
            else if (msg.OptionalNW_TO_MS != null)
            {
                AddToDictionary(msg.TransactionIdentifier, msg.OptionalNW_TO_MS.NewQoS);
            }
        }

        private void OnModifyPdpContextAcceptMessage(ModifyPdpContextAccept msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Only a negotiated QoS in the network-to-mobile part is recorded; any other accept
            // leaves the stored value as it was.
            if (msg.OptionalNW_TO_MS != null)
            {
                if (msg.OptionalNW_TO_MS.OptionalNegotiatedQoS != null)
                {
                    AddToDictionary(msg.TransactionIdentifier, msg.OptionalNW_TO_MS.OptionalNegotiatedQoS);
                }
            } 
        }

        private void OnInternalPdpTransactionIdentifier(InternalPdpTransactionIdentifier ie)
        {
            // Stored and flagged before pruning, so the rebuild sees the new list even when
            // nothing is removed.
            LatestInternalPdpTransactionIdentifier = ie;
            dataUpdated = true;

            if (ie.InContext)
            {
                // Keys are collected first because removing from a Dictionary while enumerating
                // its Keys throws InvalidOperationException.
                var transactionClear = new List<byte>();
                foreach (byte transactionId in transactionIdentifierToQualityOfService.Keys)
                {
                    if (!ie.Value.Contains(transactionId))
                    {
                        transactionClear.Add(transactionId);
                    }
                }
                foreach (byte transactionId in transactionClear)
                {
                    transactionIdentifierToQualityOfService.Remove(transactionId);
                }
            }
            else
            {
                // An out-of-context list drops every stored value, and CreateFromDictionary will
                // publish all fields as out of context.
                transactionIdentifierToQualityOfService.Clear();
            }
        }

        protected PdpQualityOfServiceComposer()
        {
            // The dictionary exists from construction, so the helpers and handlers can be used
            // from the first input.
            transactionIdentifierToQualityOfService = new Dictionary<byte, PdpQualityOfService>();
        }
    }
}
