/*
 * Keeps a map from PDP transaction identifier byte to an IPv4 network address and publishes the
 * addresses in the order of the latest internal transaction identifier element. Activation
 * request, network-requested activation and modify messages store the address under their own
 * transaction identifier. An accept message is instead attributed to the last identifier in the
 * latest in-context identifier element, so it only lands after that element has arrived. Every
 * change sets a dirty flag, and the final compose step rebuilds the output only when the flag is
 * set. Each new identifier element prunes mappings it no longer lists, and an out-of-context
 * element empties the map.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    using Decoder.Messages.L3;
    using Decoder.Messages.SharedUtility;
    using Decoder.Framework.MessageIdentification;

    using Business;
    using DataModel;
    using Decoder.Messages.Internal;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using Refinement.Utility;

    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalPdpTransactionIdentifier)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.AbstractInformationElement)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.ActivatePdpContextAccept)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.ModifyPdpContextRequest)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.RequestPdpContextActivation)]
    public abstract class PdpAddressIpVersion4Composer : NORRIRA.InformationElement.PdpAddressIpVersion4Composer
    {
        /// <summary>
        /// Composer Task to build the PdpAddressIpVersion4 TransactionId-PdpIpAddressValue Dependency mapping
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each branch matches an input by type and identity and routes it to its handler;
                // handlers only update shared state, and output is produced later by the final
                // compose step.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.ActivatePdpContextRequest), OnActivatePdpContextRequestMessage),
                    ComposerTaskBuilder.Receive<ActivatePdpContextAccept>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.ActivatePdpContextAccept), OnActivatePdpContextAcceptMessage),
                    ComposerTaskBuilder.Receive<RequestPdpContextActivation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RequestPdpContextActivation), OnRequestPdpContextActivation),
                    ComposerTaskBuilder.Receive<ModifyPdpContextRequest>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.ModifyPdpContextRequest), OnModifyPdpContextRequest),
                    ComposerTaskBuilder.Receive<InternalPdpTransactionIdentifier>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InternalPdpTransactionIdentifier), OnInternalPdpTransactionIdentifier));
            }
        }

        protected void ClearDictionary()
        {
            tridToAddress.Clear();
            dataUpdated = true;
        }

        protected void AddToDictionary(byte transactionIdentifier, IeIPV4Address ipV4Address)
        {
            // The four octets go in order address1 to address4, and a four-byte array makes
            // IPAddress an IPv4 address in network order; e.g. 10, 0, 0, 1 gives 10.0.0.1.
            var valueList = new List<byte>();
            valueList.Add(ipV4Address.address1);
            valueList.Add(ipV4Address.address2);
            valueList.Add(ipV4Address.address3);
            valueList.Add(ipV4Address.address4);

            // Indexer assignment replaces any earlier address for the same transaction identifier,
            // so the latest message wins.
            tridToAddress[transactionIdentifier] = new NetworkAddress(new IPAddress(valueList.ToArray()));
            dataUpdated = true;
        }

        /// <summary>
        /// The flag is set only when an entry really existed, so removing an unknown identifier
        /// causes no rebuild.
        /// </summary>
        protected void RemoveFromDictionary(byte transactionIdentifier)
        {
            if (tridToAddress.Remove(transactionIdentifier))
            {
                dataUpdated = true;
            }
        }

        private bool dataUpdated = false;
        private readonly Dictionary<byte, NetworkAddress> tridToAddress = new Dictionary<byte, NetworkAddress>();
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
            var value = new List<NetworkAddress>();

            if (IsNotNullAndInContext(LatestInternalPdpTransactionIdentifier))
            {
                // One entry per listed identifier keeps positions aligned; e.g. identifiers [1, 2]
                // with only 2 mapped give [InvalidValue, address of 2].
                foreach (var trid in LatestInternalPdpTransactionIdentifier.Value)
                {
                    NetworkAddress address;
                    if (tridToAddress.TryGetValue(trid, out address))
                    {
                        value.Add(address);
                    }
                    else
                    {
                        value.Add(NetworkAddress.InvalidValue);
                    }

                }

                // False only for an empty identifier list, which falls through to the
                // out-of-context reset below.
                if (value.Any())
                {
                    CreateIfChanged(utcTime, value);
                    return;
                }

            }

            CreateOutOfContext(utcTime);
        }

        private void OnActivatePdpContextRequestMessage(ActivatePdpContextRequest msg)
        {
            // Every optional level down to the IPv4 part must be present; otherwise the message
            // leaves the map untouched.
            if (msg.TryDecodeMessage() && msg.RequestedAddress.OptionalADDRESS != null && msg.RequestedAddress.OptionalADDRESS.OptionalIpv4Address != null)
            {
                AddToDictionary(msg.TransactionIdentifier, msg.RequestedAddress.OptionalADDRESS.OptionalIpv4Address);
            }
        }

        private void OnRequestPdpContextActivation(RequestPdpContextActivation msg)
        {
            // Here the address comes from the offered PDP address rather than a requested one,
            // under the same all-levels-present rule.
            if (msg.TryDecodeMessage() && msg.OfferedPdpAddress.OptionalADDRESS != null && msg.OfferedPdpAddress.OptionalADDRESS.OptionalIpv4Address != null)
            {
                AddToDictionary(msg.TransactionIdentifier, msg.OfferedPdpAddress.OptionalADDRESS.OptionalIpv4Address);
            }
        }

        private void OnModifyPdpContextRequest(ModifyPdpContextRequest msg)
        {
            // The address is taken from the network-to-mobile part; a modify message missing any
            // level of that chain is ignored.
            if (msg.TryDecodeMessage() && msg.OptionalNW_TO_MS != null && msg.OptionalNW_TO_MS.OptionalPdpAddress != null && msg.OptionalNW_TO_MS.OptionalPdpAddress.OptionalADDRESS != null && msg.OptionalNW_TO_MS.OptionalPdpAddress.OptionalADDRESS.OptionalIpv4Address != null)
            {
                AddToDictionary(msg.TransactionIdentifier, msg.OptionalNW_TO_MS.OptionalPdpAddress.OptionalADDRESS.OptionalIpv4Address);
            }
        }

        private void OnActivatePdpContextAcceptMessage(ActivatePdpContextAccept msg)
        {
            // The Count check keeps Last() from throwing on an empty list, and the in-context
            // check means an accept arriving before any identifier element is dropped.
            if (msg.TryDecodeMessage() && msg.OptionalPdpAddress != null && msg.OptionalPdpAddress.OptionalADDRESS != null && msg.OptionalPdpAddress.OptionalADDRESS.OptionalIpv4Address != null && IsNotNullAndInContext(LatestInternalPdpTransactionIdentifier) && LatestInternalPdpTransactionIdentifier.Value.Count > 0)
            {
                AddToDictionary(
                        LatestInternalPdpTransactionIdentifier.Value.Last(),
                        msg.OptionalPdpAddress.OptionalADDRESS.OptionalIpv4Address);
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
                foreach (var trid in tridToAddress.Keys)
                {
                    if (!ie.Value.Contains(trid))
                    {
                        toRemove.Add(trid);
                    }
                }

                foreach (var trid in toRemove)
                {
                    tridToAddress.Remove(trid);
                }
            }
            else
            {
                // With no in-context identifiers, no stored address can be shown or receive an
                // accept, so every mapping is dropped.
                tridToAddress.Clear();
            }
        }
    }
}
