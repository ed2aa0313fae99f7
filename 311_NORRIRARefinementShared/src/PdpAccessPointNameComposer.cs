/*
 * Keeps a map from PDP transaction identifier byte to access point name text, filled from decoded
 * activation request messages, and turns it into a list of names ordered by the latest internal
 * transaction identifier element. Every input comes in through the choice task, and every change
 * to the map or to that element sets a shared dirty flag. The final compose step rebuilds the
 * output only when the flag is set, then clears it. Each new identifier element prunes mappings it
 * no longer lists, and an out-of-context element empties the map.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using NORRIRA.Business;
    using Decoder.Messages.L3;
    using Decoder.Messages.SharedUtility;
    using Decoder.Framework.MessageIdentification;
    using Domain.Refinement;
    using DataModel;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using Refinement.Utility;

    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalPdpTransactionIdentifier)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.AbstractInformationElement)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.RequestPdpContextActivation)]
    public abstract class PdpAccessPointNameComposer : NORRIRA.InformationElement.PdpAccessPointNameComposer
    {
        /// <summary>
        /// Composer Task to build the PdpAccessPointNameComposer TransactionId-PdpAccessPointNameValue Dependency mapping
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each branch matches an input by type and identity and routes it to its handler;
                // the handlers only update the map, the latest element and the flag, leaving
                // output to the final compose step.
                return ComposerTaskBuilder.Choice(
                                ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.ActivatePdpContextRequest), OnActivatePdpContextRequestMessage),
                                ComposerTaskBuilder.Receive<RequestPdpContextActivation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RequestPdpContextActivation), OnRequestPdpContextActivation),
                                ComposerTaskBuilder.Receive<InternalPdpTransactionIdentifier>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InternalPdpTransactionIdentifier), OnInternalPdpTransactionIdentifier));
            }
        }

        protected void ClearDictionary()
        {
            tridToApn.Clear();
            // The flag is set even though the map is now empty, so the next final compose still
            // rebuilds and resets the output.
            dataUpdated = true;
        }

        protected void AddToDictionary(byte transactionIdentifier, string apn)
        {
            // Indexer assignment overwrites the APN for a reused transaction identifier instead of
            // throwing as Add would.
            this.tridToApn[transactionIdentifier] = apn;
            dataUpdated = true;
        }

        private bool dataUpdated = false;
        private readonly Dictionary<byte, string> tridToApn = new Dictionary<byte, string>();
        protected InternalPdpTransactionIdentifier LatestInternalPdpTransactionIdentifier { get; private set; }

        /// <summary>
        /// Rebuilds at most once per final compose and only after some state changed; otherwise the
        /// previously created value stands.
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
            var apns = new List<string>();

            // Check for stored InternalPdpTransactionIdentifier from which to build
            if (IsNotNullAndInContext(LatestInternalPdpTransactionIdentifier))
            {
                // One entry per listed identifier, in the element's order; e.g. identifiers [3, 5]
                // with only 5 mapped to "internet" give ["", "internet"], so positions stay
                // aligned with the identifiers.
                foreach (var trid in LatestInternalPdpTransactionIdentifier.Value)
                {
                    string apn;
                    apns.Add(tridToApn.TryGetValue(trid, out apn) ? apn : string.Empty);
                }

                // This is false only for an empty identifier list, which falls through to the
                // out-of-context reset.
                if (apns.Any())
                {
                    // If any values
                    this.CreateIfChanged(utcTime, apns);
                    return;
                }
            }

            // If not return an empty value to reset the ie
            this.CreateOutOfContext(utcTime);
        }

        private void OnActivatePdpContextRequestMessage(ActivatePdpContextRequest msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalAccessPointName != null)
            {
                // The APN name bytes are read as ASCII text as they stand, with no further
                // parsing.
                var accessPoint = Encoding.ASCII.GetString(msg.OptionalAccessPointName.apnName.Name.ToArray());

                AddToDictionary(msg.TransactionIdentifier, accessPoint);
            }
        }

        private void OnRequestPdpContextActivation(RequestPdpContextActivation msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalAccessPointName != null)
            {
                var accessPoint = Encoding.ASCII.GetString(msg.OptionalAccessPointName.apnName.Name.ToArray());
                // Store One to One mapping information between transaction identifier and APN
                AddToDictionary(msg.TransactionIdentifier, accessPoint);
            }
        }

        private void OnInternalPdpTransactionIdentifier(InternalPdpTransactionIdentifier ie)
        {
            LatestInternalPdpTransactionIdentifier = ie;
            dataUpdated = true;// Even if don't find any mappings, we should reset the IE

            if (ie.InContext)
            {
                // Modify the dictionary to remove old messages
                var toRemove = new List<byte>();
                // Keys are collected first and removed afterwards because removing from a
                // dictionary while enumerating its keys throws.
                foreach (var trid in tridToApn.Keys)
                {
                    if (!ie.Value.Contains(trid))
                    {
                        toRemove.Add(trid);
                    }
                }

                foreach (var trid in toRemove)
                {
                    this.tridToApn.Remove(trid);
                }
            }
            else
            {
                // With no in-context identifiers, no stored mapping can be shown, so all of them
                // are dropped.
                this.tridToApn.Clear();
            }
        }
    }
}
