/*
 * Tracks the radio priority level of each PDP transaction identifier and publishes a list of
 * priorities that follows the most recent internal transaction identifier element. Accept and
 * modify messages write into a dictionary keyed by transaction identifier. The internal identifier
 * element sets which identifiers are current and removes dictionary entries for identifiers it no
 * longer lists. Both paths set a dirty flag, and OnFinalCompose2 rebuilds the output only while
 * that flag is set, then clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.FixedValue)]
    [ComposerDependency(InformationElementIdentity.InternalPDP_TransactionIdentifier)]
    [ComposerDependency(MessageIdentity.ActivatePDP_ContextAccept)]
    [ComposerDependency(MessageIdentity.ActivateSecondaryPDP_ContextAccept)]
    [ComposerDependency(MessageIdentity.ModifyPDP_ContextRequest)]
    [ComposerDependency(MessageIdentity.ModifyPDP_ContextAccept)]
    [ComposerDependency(MessageIdentity.ModifyPDP_ContextRequestNetworkToMs)]
    public sealed class PdpRadioPriorityComposer : NORRIRA.InformationElement.PdpRadioPriorityComposer
    {
        #region Instance variables

        /// <summary>
        /// Set by AddToDictionary and OnInternalPdpTransactionIdentifier, and cleared after output
        /// is built, so a final compose with no new input publishes nothing.
        /// </summary>
        private bool dataUpdated;
        /// <summary>
        /// Maps transaction identifier to radio priority level; a later message for the same
        /// identifier overwrites the earlier level.
        /// </summary>
        private readonly Dictionary<byte, byte> tridToRadioPriority = new Dictionary<byte, byte>();
        /// <summary>
        /// Null until the first internal identifier element arrives; it fixes the order and length
        /// of the published list.
        /// </summary>
        private InternalPdpTransactionIdentifier latestInternalPdpTransactionIdentifier = null;

        #endregion

        #region Overrides

        /// <summary>
        /// Both ModifyPDP request identities go to the same handler, which only records a level
        /// when the network-to-MS part is present.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            //Composer for PdpRadioPriorityComposer decodes these messages to register 
            //TransactionIdentifier for the message(8bit) to RadioPriorityLevelValue(3bit)
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActivatePdpContextAccept>(msg => msg.IsMessage(MessageIdentity.ActivatePDP_ContextAccept), OnActivatePdpContextAcceptMessage),
                ComposerTaskBuilder.Receive<ActivateSecondaryPdpContextAccept>(msg => msg.IsMessage(MessageIdentity.ActivateSecondaryPDP_ContextAccept), OnActivateSecondaryPdpContextAcceptMessage),
                ComposerTaskBuilder.Receive<ModifyPdpContextRequest>(msg => msg.IsMessage(MessageIdentity.ModifyPDP_ContextRequest) || msg.IsMessage(MessageIdentity.ModifyPDP_ContextRequestNetworkToMs), OnModifyPdpContextRequestMessage),
                ComposerTaskBuilder.Receive<ModifyPdpContextAccept>(msg => msg.IsMessage(MessageIdentity.ModifyPDP_ContextAccept), OnModifyPdpContextAcceptMessage),
                ComposerTaskBuilder.Receive<InternalPdpTransactionIdentifier>(ie => ie.IsInformationElement(InformationElementIdentity.InternalPDP_TransactionIdentifier), OnInternalPdpTransactionIdentifier)
            );
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (dataUpdated)
            {
                // The output timestamp comes from the producer input, not from the message that
                // changed the data.
                CreateFromDictionary(producerInput.UtcTime);
                dataUpdated = false;
            }
        }

        protected override IComposer OnCreateDefault()
        {
            //Construct new instance of the composer.
            return new PdpRadioPriorityComposer();
        }

        #endregion

        #region Private methods

        private void AddToDictionary(byte transactionIdentifier, byte radioPriority)
        {
            // Indexer assignment adds or replaces, so a duplicate identifier never throws.
            tridToRadioPriority[transactionIdentifier] = radioPriority;
            dataUpdated = true;
        }

        private void CreateFromDictionary(UtcTime utcTime)
        {
            byte transactionIdentifier;
            byte radioPriority;
            List<byte?> radioPriorityList = new List<byte?>();
            // With no identifier element yet, or one that is out of context, the output is marked
            // out of context.
            if (IsNotNullAndInContext(latestInternalPdpTransactionIdentifier))
            {
                // Example: element value {5, 8} with dictionary {5→2} gives [2, null]; null keeps
                // the position of an identifier whose priority is unknown.
                foreach (byte tidInternal in latestInternalPdpTransactionIdentifier.Value)
                {
                    transactionIdentifier = tidInternal;
                    if (tridToRadioPriority.TryGetValue(transactionIdentifier, out radioPriority))
                    {
                        radioPriorityList.Add(radioPriority);
                    }
                    else
                    {
                        radioPriorityList.Add(null);
                    }
                }

                // An in-context element with an empty identifier list is published as out of
                // context rather than as an empty list.
                if (radioPriorityList.Any())
                {
                    CreateIfChanged(utcTime, radioPriorityList);
                }
                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void OnActivatePdpContextAcceptMessage(ActivatePdpContextAccept msg)
        {
            // Messages that fail to decode are ignored, leaving the dictionary and the dirty flag
            // unchanged.
            if (msg.TryDecodeMessage())
            {
                AddToDictionary(msg.TransactionIdentifier, msg.RadioPriority.RadioPriorityLevelValue);
            }
        }

        private void OnActivateSecondaryPdpContextAcceptMessage(ActivateSecondaryPdpContextAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                AddToDictionary(msg.TransactionIdentifier, msg.RadioPriority.RadioPriorityLevelValue);
            }
        }

        private void OnModifyPdpContextRequestMessage(ModifyPdpContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the network-to-MS part carries a radio priority; a request without it
                // leaves the mapping as it was.
                if (msg.OptionalNW_TO_MS != null)
                {
                    AddToDictionary(msg.TransactionIdentifier, msg.OptionalNW_TO_MS.RadioPriority.RadioPriorityLevelValue);
                }
            }
        }

        private void OnModifyPdpContextAcceptMessage(ModifyPdpContextAccept msg)
        {
            // Decoding is checked before the optional parts are read, and the new radio priority
            // is optional even inside the network-to-MS part.
            if (msg.TryDecodeMessage() && msg.OptionalNW_TO_MS != null && msg.OptionalNW_TO_MS.OptionalNewRadioPriority != null)
            {
                AddToDictionary(msg.TransactionIdentifier, msg.OptionalNW_TO_MS.OptionalNewRadioPriority.RadioPriorityLevelValue);
            }
        }

        private void OnInternalPdpTransactionIdentifier(InternalPdpTransactionIdentifier ie)
        {
            // Stored even when out of context, so CreateFromDictionary then takes its
            // out-of-context path.
            latestInternalPdpTransactionIdentifier = ie;
            dataUpdated = true;
            if (ie.InContext)
            {
                // Keys are collected first because removing from a Dictionary while enumerating
                // its Keys throws. Example: keys {3, 5, 8} with element value {5} removes 3 and 8.
                var removalKeys = new List<byte>();
                foreach (var tid in tridToRadioPriority.Keys)
                {
                    if (!ie.Value.Contains(tid))
                    {
                        removalKeys.Add(tid);
                    }
                }
                foreach (var removeKey in removalKeys)
                {
                    tridToRadioPriority.Remove(removeKey);
                }
            }
            else
            {
                // An out-of-context element discards every mapping; later accept and modify
                // messages rebuild it.
                tridToRadioPriority.Clear();
            }
        }
        #endregion
    }
}
