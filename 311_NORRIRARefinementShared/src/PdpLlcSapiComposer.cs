/*
 * Tracks the LLC SAPI requested or negotiated for each PDP transaction identifier and publishes
 * these values as a list that follows the latest internal transaction identifier list. The receive
 * choice sends each session-management message to a typed handler, and that handler records a
 * value in the shared dictionary. The internal transaction identifier element prunes or clears
 * that dictionary. Every change sets a dirty flag, and the final compose step rebuilds the output
 * only while that flag is set, then resets it. The output is either an ordered list holding null
 * for unknown identifiers, or an out-of-context value when no usable identifier list exists.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using Microsoft.Practices.Unity;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.InformationElement.MsBehavior;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Keeps the LLC SAPI per PDP transaction identifier, taken from
    /// - <see cref="MessageIdentity.L3_SM_ActivatePdpContextRequest"/>,
    ///         <see cref="MessageIdentity.L3_SM_ActivatePdpContextAccept"/>,
    ///         <see cref="MessageIdentity.L3_SM_ActivateSecondaryPdpContextRequest"/>,
    ///         <see cref="MessageIdentity.L3_SM_ActivateSecondaryPdpContextAccept"/>,
    ///         <see cref="MessageIdentity.L3_SM_ModifyPdpContextRequest"/> and
    ///         <see cref="MessageIdentity.L3_SM_ModifyPdpContextAccept"/>
    /// - <see cref="InformationElementIdentity.InternalPdpTransactionIdentifier"/> which removes
    ///         identifiers no longer present, or clears the internal dictionary when out of context
    /// </summary>
    [ComposerDependency(MessageIdentity.L3_SM_ActivatePdpContextAccept)]
    [ComposerDependency(MessageIdentity.L3_SM_ActivatePdpContextRequest)]
    [ComposerDependency(MessageIdentity.L3_SM_ActivateSecondaryPdpContextAccept)]
    [ComposerDependency(MessageIdentity.L3_SM_ActivateSecondaryPdpContextRequest)]
    [ComposerDependency(MessageIdentity.L3_SM_ModifyPdpContextAccept)]
    [ComposerDependency(MessageIdentity.L3_SM_ModifyPdpContextRequest)]
    [ComposerDependency(MessageIdentity.L3_MM_GrModifyReject)]
    [ComposerDependency(InformationElementIdentity.InternalPdpTransactionIdentifier)]
    public abstract class PdpLlcSapiComposer : NORRIRA.InformationElement.PdpLlcSapiComposer
    {
        #region Fields
        /// <summary>
        /// Dirty flag set by dictionary changes and by every incoming identifier element;
        /// OnFinalCompose2 reads and resets it, so output is rebuilt once per batch of changes
        /// rather than once per change.
        /// </summary>
        private bool dataUpdated;
        /// <summary>
        /// Maps transaction identifier to LLC SAPI; a later message for the same identifier
        /// overwrites the earlier value, so an accept replaces the value its request stored.
        /// </summary>
        private readonly Dictionary<byte, byte> tridToLlcSapi;
        private InternalPdpTransactionIdentifier latestInternalPdpTransactionIdentifier; //backing field for LatestInternalPdpTransactionIdentifier
        #endregion

        protected PdpLlcSapiComposer()
        {
            tridToLlcSapi = new Dictionary<byte, byte>();
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each receiver matches an input by its identity, then passes it cast to the
                // matching message or element type to its handler.
                return ComposerTaskBuilder.Choice(new[]
                {
                    ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.L3_SM_ActivatePdpContextRequest),
                        (ActivatePdpContextRequest msg) => OnActivatePdpContextRequestMessage(msg)),
                    ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.L3_SM_ActivatePdpContextAccept),
                        (ActivatePdpContextAccept msg) => OnActivatePdpContextAcceptMessage(msg)),
                    ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.L3_SM_ActivateSecondaryPdpContextRequest),
                        (ActivateSecondaryPdpContextRequest msg) => OnActivateSecondaryPdpContextRequestMessage(msg)),
                    ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.L3_SM_ActivateSecondaryPdpContextAccept),
                        (ActivateSecondaryPdpContextAccept msg) => OnActivateSecondaryPdpContextAcceptMessage(msg)),
                    ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.L3_SM_ModifyPdpContextRequest),
                        (ModifyPdpContextRequest msg) => OnModifyPdpContextRequestMessage(msg)),
                    ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.L3_SM_ModifyPdpContextAccept),
                        (ModifyPdpContextAccept msg) => OnModifyPdpContextAcceptMessage(msg)),
                    ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.InternalPdpTransactionIdentifier),
                        (InternalPdpTransactionIdentifier ie) => OnInternalPdpTransactionIdentifier(ie))
                });
            }
        }

        protected void ClearDictionary()
        {
            tridToLlcSapi.Clear();
            // Set even when the dictionary was already empty, so the next final compose still
            // republishes.
            dataUpdated = true;
        }

        #region Dictionary
        protected void AddToDictionary(byte transactionIdentifier, byte llcSapi)
        {
            // Indexer assignment adds or overwrites, so a duplicate identifier never throws.
            tridToLlcSapi[transactionIdentifier] = llcSapi;
            dataUpdated = true;
        }

        protected void RemoveFromDictionary(byte transactionIdentifier)
        {
            // Only a removal that actually happened marks the data as changed; removing an unknown
            // identifier causes no recomposition.
            if (!tridToLlcSapi.Remove(transactionIdentifier)) return;
            dataUpdated = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Latest <see cref="InternalPdpTransactionIdentifier"/> which was sent into this composer.
        /// </summary>
        protected InternalPdpTransactionIdentifier LatestInternalPdpTransactionIdentifier
        {
            get { return latestInternalPdpTransactionIdentifier; }
            private set { latestInternalPdpTransactionIdentifier = value; }
        }
        #endregion

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (dataUpdated) //Only update if data has been changed
            {
                // The composed value takes the time of the input that triggered this final
                // compose.
                CreateFromDictionary(producerInput.UtcTime);
                dataUpdated = false;
            }
        }

        /// <summary>
        /// Creates the LLC SAPI values from content in <see cref="tridToLlcSapi"/>, ordered by the transaction
        /// identifiers of <see cref="LatestInternalPdpTransactionIdentifier"/>
        /// </summary>
        private void CreateFromDictionary(UtcTime utcTime)
        {
            // Order comes from the identifier element, not the dictionary: element values [5, 7]
            // with dictionary {7: 3} give [null, 3].
            if (IsNotNullAndInContext(LatestInternalPdpTransactionIdentifier))
            {
                var llcSapis = new List<byte?>();
                foreach (var tid in LatestInternalPdpTransactionIdentifier.Value)
                {
                    byte llcSapi;
                    if (tridToLlcSapi.TryGetValue(tid, out llcSapi))
                    {
                        llcSapis.Add(llcSapi);
                    }
                    else
                    {
                        llcSapis.Add(null);
                    }
                }
                // An in-context element with an empty identifier list yields no entries and falls
                // through to the out-of-context result.
                if (llcSapis.Any())
                {
                    CreateIfChanged(utcTime, llcSapis);
                    return;
                }
            }
            // Reached when no element has arrived yet, when the latest one is out of context, or
            // when its list is empty.
            CreateOutOfContext(utcTime);
        }

        #region Message handlers

        private void OnActivatePdpContextRequestMessage(ActivatePdpContextRequest msg)
        {
            // A message that fails to decode leaves both the dictionary and the dirty flag
            // untouched.
            if (!msg.TryDecodeMessage())
                return;

            AddToDictionary(msg.TransactionIdentifier, msg.RequestedLlc_SAPI.Llc_SapiValue);
        }

        private void OnActivatePdpContextAcceptMessage(ActivatePdpContextAccept msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // The negotiated value replaces any requested value stored earlier under the same
            // identifier.
            AddToDictionary(msg.TransactionIdentifier, msg.NegotiatedLLC_SAPI.Llc_SapiValue);
        }

        private void OnActivateSecondaryPdpContextRequestMessage(ActivateSecondaryPdpContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            AddToDictionary(msg.TransactionIdentifier, msg.RequestedLLC_SAPI.Llc_SapiValue);
        }

        private void OnActivateSecondaryPdpContextAcceptMessage(ActivateSecondaryPdpContextAccept msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            AddToDictionary(msg.TransactionIdentifier, msg.NegotiatedLlc_SAPI.Llc_SapiValue);
        }

        private void OnModifyPdpContextRequestMessage(ModifyPdpContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // The mobile-to-network part takes precedence; if it carries a requested SAPI, the
            // network-to-mobile part is not consulted.
            if (msg.OptionalMS_TO_NW != null && msg.OptionalMS_TO_NW.OptionalRequestedLlc_Sapi != null)
            {
                AddToDictionary(msg.TransactionIdentifier, msg.OptionalMS_TO_NW.OptionalRequestedLlc_Sapi.Llc_SapiValue);
                return;
            }

            // Reached also when the mobile-to-network part exists but lacks a SAPI; with neither
            // part usable, nothing is recorded.
            if (msg.OptionalNW_TO_MS == null)
            {
                return;
            }
            AddToDictionary(msg.TransactionIdentifier, msg.OptionalNW_TO_MS.RequestedLlc_Sapi.Llc_SapiValue);
        }

        private void OnModifyPdpContextAcceptMessage(ModifyPdpContextAccept msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Without a negotiated SAPI in the network-to-mobile part, the value stored earlier
            // for this identifier is kept.
            if (msg.OptionalNW_TO_MS != null && msg.OptionalNW_TO_MS.OptionalNegotiatedLlc_Sapi != null)
            {
                AddToDictionary(msg.TransactionIdentifier, msg.OptionalNW_TO_MS.OptionalNegotiatedLlc_Sapi.Llc_SapiValue);
            }
        }

        private void OnInternalPdpTransactionIdentifier(InternalPdpTransactionIdentifier ie)
        {
            // Stored first so that CreateFromDictionary orders its output by this element; the
            // flag is set even when nothing ends up removed.
            LatestInternalPdpTransactionIdentifier = ie;
            dataUpdated = true;
            if (ie.InContext)
            {
                // Keys are collected before removal because removing from a Dictionary while
                // enumerating its Keys throws InvalidOperationException.
                var keysToRemove = new List<byte>();
                foreach (var product in tridToLlcSapi.Keys)
                {
                    // Example: dictionary keys {1, 2, 3} with element values [2, 3] removes key 1
                    // and keeps SAPIs for 2 and 3.
                    if (!ie.Value.Contains(product))
                    {
                        keysToRemove.Add(product);
                    }
                }
                // Removed differences
                foreach (var key in keysToRemove)
                {
                    tridToLlcSapi.Remove(key);
                }
            }
            else
            {
                // This means that we clear the dictionary
                tridToLlcSapi.Clear();
            }
        }
        #endregion
    }
}
