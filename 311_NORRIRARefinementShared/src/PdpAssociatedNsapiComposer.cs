/*
 * Tracks the NSAPI requested for each PDP transaction identifier and composes them as a list
 * ordered by the latest internal transaction identifier element. Primary and secondary activation
 * requests add entries through BaseComposerTask, while the internal identifier element records the
 * current identifier set and drops entries outside it. A dirty flag set by every change lets
 * OnFinalCompose2 rebuild the element only after something changed.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Linq;

    using Composer;

    using DataModel;

    using Decoder.Messages.L3;

    using NORRIRA.InformationElement;

    using IdentityRepository;

    /// <summary>
    ///   Base class for a composer which composes the PdpAssociatedNsapi information element.
    /// </summary>
    /// <remarks>
    ///   Note, this class is shared between WCDMA and LTE. This class uses messages and information elements with same
    ///   identities for both WCDMA and LTE. This is done since the message structure towards the different techniques
    ///   is the same.
    /// </remarks>
    [ComposerDependency(MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(MessageIdentity.DeactivatePdpContextAccept)]
    [ComposerDependency(MessageIdentity.ActivateSecondaryPdpContextRequest)]
    [ComposerDependency(InformationElementIdentity.InternalPdpTransactionIdentifier)]
    public abstract class PdpAssociatedNsapiComposer : NORRIRA.InformationElement.PdpAssociatedNsapiComposer
    {
        #region Fields

        /// <summary>
        /// Set by every mutation; checked and cleared by OnFinalCompose2.
        /// </summary>
        private bool dataUpdated;

        /// <summary>
        /// NSAPI per transaction identifier; a later request for the same identifier overwrites it.
        /// </summary>
        private readonly Dictionary<byte, byte> tridToNsapi;

        private InternalPdpTransactionIdentifier latestInternalPdpTransactionIdentifier;

        #endregion

        #region Protected Properties

        /// <summary>
        /// Only the two activation requests and the internal identifier element are routed to
        /// handlers here.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivatePdpContextRequest),
                        OnActivatePdpContextRequestMessage),
                    ComposerTaskBuilder.Receive<ActivateSecondaryPdpContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivateSecondaryPdpContextRequest),
                        OnActivateSecondaryPdpContextRequestMessage),
                    ComposerTaskBuilder.Receive<InternalPdpTransactionIdentifier>(
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalPdpTransactionIdentifier),
                        OnInternalPdpTransactionIdentifier));
            }
        }

        #endregion

        #region Methods

        protected void ClearDictionary()
        {
            tridToNsapi.Clear();
            dataUpdated = true;
        }

        protected void RemoveFromDictionary(byte transactionIdentifier)
        {
            // Removing an absent identifier leaves the flag untouched, avoiding a needless
            // rebuild.
            if (!tridToNsapi.Remove(transactionIdentifier)) return;
            dataUpdated = true;
        }

        protected void AddToDictionary(byte transactionIdentifier, byte nsapi)
        {
            tridToNsapi[transactionIdentifier] = nsapi;
            dataUpdated = true;
        }

        protected InternalPdpTransactionIdentifier LatestInternalPdpTransactionIdentifier 
        {
            get 
            {
                return this.latestInternalPdpTransactionIdentifier;
            }
            private set
            {
                this.latestInternalPdpTransactionIdentifier = value;
            }
        }
        /// <summary>
        /// Recomposes only after a change, then clears the flag.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (dataUpdated)
            {
                CreateFromDictionary(producerInput.UtcTime);
                dataUpdated = false;
            }
        }

        private void CreateFromDictionary(UtcTime utcTime)
        {
            var list = new List<byte?>();
            if (IsNotNullAndInContext(LatestInternalPdpTransactionIdentifier))
            {
                foreach (var tid in LatestInternalPdpTransactionIdentifier.Value)
                {
                    byte nsapi;
                    // Unknown identifiers yield null so positions stay aligned with the identifier
                    // list; e.g. values [5, 7] with only 5→6 stored give [6, null].
                    list.Add(tridToNsapi.TryGetValue(tid, out nsapi) ? nsapi : (byte?)null);
                }
            }

            // A missing or out-of-context identifier element, or an empty identifier list, leads
            // to an out-of-context element instead of an empty list.
            if (list.Any())
            {
                CreateIfChanged(utcTime, list);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        #region Message handlers

        private void OnActivatePdpContextRequestMessage(ActivatePdpContextRequest msg)
        {
            // An undecodable request leaves the mapping unchanged; a decoded one stores its
            // requested NSAPI with no further checks.
            if (!msg.TryDecodeMessage())
                return;

            AddToDictionary(msg.TransactionIdentifier, msg.RequestedNSAPI.NSAPI);
        }
        private void OnActivateSecondaryPdpContextRequestMessage(ActivateSecondaryPdpContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Secondary contexts are keyed by their own transaction identifier, so each gets its
            // own slot in the output.
            AddToDictionary(msg.TransactionIdentifier, msg.RequestedNSAPI.NSAPI);
        }
        #endregion

        #region Misc

        private void OnInternalPdpTransactionIdentifier(InternalPdpTransactionIdentifier ie)
        {
            // The element is stored and the change flagged even if nothing is pruned, because its
            // values fix the output order.
            LatestInternalPdpTransactionIdentifier = ie;
            dataUpdated = true;

            if (ie.InContext)
            {
                var transactionsToBeRemoved = new List<byte>();
                // Stale keys are gathered before removal since changing the dictionary during key
                // enumeration throws.
                foreach (var tid in tridToNsapi.Keys)
                {
                    if (!ie.Value.Contains(tid))
                        transactionsToBeRemoved.Add(tid);
                }
                foreach (var transactionIdentifier in transactionsToBeRemoved)
                {
                    tridToNsapi.Remove(transactionIdentifier);
                }
            }
            else
            {
                // An out-of-context element drops all stored NSAPIs.
                tridToNsapi.Clear();
            }
        }
        #endregion

        #endregion

        #region Constructor

        protected PdpAssociatedNsapiComposer()
        {
            tridToNsapi = new Dictionary<byte, byte>();
        }
        #endregion
    }
}
