/*
 * Tracks IPv6 PDP addresses per transaction identifier from decoded PDP context messages and
 * composes them into a list ordered by the latest internal transaction identifier element. The
 * message handlers reached through BaseComposerTask fill a dictionary keyed by transaction
 * identifier. The internal identifier element records the current set of identifiers and prunes
 * entries no longer in it. Every change raises a shared dirty flag, and OnFinalCompose2 rebuilds
 * the output only when that flag is set, so changes made by the handlers appear at the next final
 * compose.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    using Business;

    using Composer;

    using DataModel;

    using Decoder.Messages.L3;
    using Decoder.Messages.SharedUtility;

    using NORRIRA.InformationElement;

    using IdentityRepository;

    /// <summary>
    ///   Base class for a composer which composes the PdpAddressIpVersion6 information element.
    /// </summary>
    /// <remarks>
    ///   Note, this class is shared between WCDMA and LTE. This class uses messages and information elements with same
    ///   identities for both WCDMA and LTE. This is done since the message structure towards the different techniques
    ///   is the same.
    /// </remarks>
    [ComposerDependency(MessageIdentity.DeactivatePdpContextAccept)]
    [ComposerDependency(MessageIdentity.RequestPdpContextActivation)]
    [ComposerDependency(MessageIdentity.ModifyPdpContextRequest)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextAccept)]
    [ComposerDependency(InformationElementIdentity.InternalPdpTransactionIdentifier)]
    public abstract class PdpAddressIpVersion6Composer : NORRIRA.InformationElement.PdpAddressIpVersion6Composer
    {
        #region Fields

        /// <summary>
        /// Dirty flag set by all mutating methods; OnFinalCompose2 checks it so an unchanged
        /// dictionary is not recomposed, and clears it after composing.
        /// </summary>
        private bool dataUpdated;

        /// <summary>
        /// Address per transaction identifier; a later address for the same identifier replaces the
        /// earlier one.
        /// </summary>
        private readonly Dictionary<byte, NetworkAddress> tridToAddress;

        /// <summary>
        /// Last internal transaction identifier element received; its Value decides which
        /// identifiers appear in the output and in what order.
        /// </summary>
        private InternalPdpTransactionIdentifier latestInternalPdpTransactionIdentifier;

        #endregion

        #region Protected Properties
        /// <summary>
        /// Builds a choice over receive tasks, each pairing an identity predicate with its handler,
        /// for derived composers to use; a new composition is built on every get.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivatePdpContextRequest),
                        OnActivatePdpContextRequestMessage),
                    ComposerTaskBuilder.Receive<ActivatePdpContextAccept>(
                        msg => msg.IsMessage(MessageIdentity.ActivatePdpContextAccept),
                        OnActivatePdpContextAcceptMessage),
                    ComposerTaskBuilder.Receive<RequestPdpContextActivation>(
                        msg => msg.IsMessage(MessageIdentity.RequestPdpContextActivation),
                        OnRequestPdpContextActivation),
                    ComposerTaskBuilder.Receive<ModifyPdpContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ModifyPdpContextRequest),
                        OnModifyPdpContextRequest),
                    ComposerTaskBuilder.Receive<InternalPdpTransactionIdentifier>(
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalPdpTransactionIdentifier),
                        OnInternalPdpTransactionIdentifier));
            }
        }
        #endregion

        #region Methods

        #region Clear/Add/Remove
        protected void ClearDictionary()
        {
            tridToAddress.Clear();
            dataUpdated = true;
        }

        /// <summary>
        /// Packs the eight 16-bit groups into 16 bytes in network order, which IPAddress takes as
        /// an IPv6 address; e.g. groups 0x2001, 0x0db8 and six zeros give 20 01 0d b8 followed by
        /// twelve zero bytes.
        /// </summary>
        protected void AddToDictionary(byte transactionIdentifier, IeIPV6Address ipV6Address)
        {
            var address = new List<byte>();

            AddUshortToIpv6ByteList(address, ipV6Address.address1);
            AddUshortToIpv6ByteList(address, ipV6Address.address2);
            AddUshortToIpv6ByteList(address, ipV6Address.address3);
            AddUshortToIpv6ByteList(address, ipV6Address.address4);
            AddUshortToIpv6ByteList(address, ipV6Address.address5);
            AddUshortToIpv6ByteList(address, ipV6Address.address6);
            AddUshortToIpv6ByteList(address, ipV6Address.address7);
            AddUshortToIpv6ByteList(address, ipV6Address.address8);

            tridToAddress[transactionIdentifier] = new NetworkAddress(new IPAddress(address.ToArray()));
            dataUpdated = true;
        }

        protected void RemoveFromDictionary(byte transactionIdentifier)
        {   
            // Only a removal that actually found the key marks the data as changed, so removing an
            // unknown identifier causes no recomposition.
            if (!tridToAddress.Remove(transactionIdentifier)) 
                return;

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
        #endregion

        #region OnFinalCompose
        /// <summary>
        /// Rebuilds the element only after a change, then resets the flag so later calls do nothing
        /// until something changes again.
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
            var list = new List<NetworkAddress>();
            
            // Without a latest identifier element accepted by this check the list stays empty and
            // the element is composed out of context.
            if (IsNotNullAndInContext(LatestInternalPdpTransactionIdentifier))
            {
                // Output follows the order of the identifier element's values, not dictionary
                // order, with one entry per value.
                foreach (var tid in LatestInternalPdpTransactionIdentifier.Value)
                {
                    NetworkAddress address;
                    if (tridToAddress.TryGetValue(tid, out address))
                    {
                        list.Add(address);
                    }
                    else
                    {
                        // An identifier with no known address still gets a slot holding the
                        // invalid value, so positions keep matching the identifier list; e.g.
                        // values [3, 5] with only 3 stored yield [address of 3, invalid].
                        list.Add(NetworkAddress.InvalidValue);
                    }
                }
            }

            // An in-context element with an empty identifier list also lands in the else branch
            // and so yields out of context rather than an empty list.
            if (list.Any())
            {
                CreateIfChanged(utcTime, list);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
        #endregion
        #region Message handlers

        private void OnActivatePdpContextRequestMessage(ActivatePdpContextRequest msg)
        {
            // An address is taken only from a message that decodes and carries the optional IPv6
            // part of its requested address; otherwise the dictionary is untouched.
            if (msg.TryDecodeMessage() && msg.RequestedAddress.OptionalADDRESS != null
                && msg.RequestedAddress.OptionalADDRESS.OptionalIpv6Address != null)
            {
                AddToDictionary(msg.TransactionIdentifier, msg.RequestedAddress.OptionalADDRESS.OptionalIpv6Address);
            }
        }
        private void OnRequestPdpContextActivation(RequestPdpContextActivation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OfferedPdpAddress.OptionalADDRESS != null)
                {
                    if (msg.OfferedPdpAddress.OptionalADDRESS.OptionalIpv6Address != null)
                    {
                        AddToDictionary(msg.TransactionIdentifier, msg.OfferedPdpAddress.OptionalADDRESS.OptionalIpv6Address);
                    }
                }
            }
        }
        private void OnModifyPdpContextRequest(ModifyPdpContextRequest msg)
        {
            // The address sits three optional levels deep; each level is checked before the
            // identifier's entry is set or replaced.
            if (msg.TryDecodeMessage() && msg.OptionalNW_TO_MS != null)
            {
                if (msg.OptionalNW_TO_MS.OptionalPdpAddress != null)
                {
                    if (msg.OptionalNW_TO_MS.OptionalPdpAddress.OptionalADDRESS != null)
                    {
                        if (msg.OptionalNW_TO_MS.OptionalPdpAddress.OptionalADDRESS.OptionalIpv6Address != null)
                        {
                            AddToDictionary(msg.TransactionIdentifier, msg.OptionalNW_TO_MS.OptionalPdpAddress.OptionalADDRESS.OptionalIpv6Address);
                        }
                    }
                }
            }
        }
        private void OnActivatePdpContextAcceptMessage(ActivatePdpContextAccept msg)
        {
            // The accepted address overwrites any address stored earlier under the same
            // transaction identifier, such as one taken from the request.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalPdpAddress != null)
                {
                    if (msg.OptionalPdpAddress.OptionalADDRESS != null)
                    {
                        if (msg.OptionalPdpAddress.OptionalADDRESS.OptionalIpv6Address != null)
                        {
                            AddToDictionary(msg.TransactionIdentifier, msg.OptionalPdpAddress.OptionalADDRESS.OptionalIpv6Address);
                        }
                    }
                }
            }
        }
        #endregion
        #region Misc

        private static void AddUshortToIpv6ByteList(List<byte> list, ushort value)
        {
            // High byte first, then low byte: 0xfe80 becomes 0xfe, 0x80.
            list.Add((byte)(value >> 8));
            list.Add((byte)(value & (255)));
        }

        private void OnInternalPdpTransactionIdentifier(InternalPdpTransactionIdentifier ie)
        {
            // The element is stored and the change flagged even when nothing is pruned, since the
            // identifier list itself drives the output order.
            LatestInternalPdpTransactionIdentifier = ie;
            dataUpdated = true;
            if (ie.InContext)
            {
                var transactionsToBeRemoved = new List<byte>();
                // Keys to drop are collected first because removing from the dictionary while
                // enumerating its keys would throw.
                foreach (var tid in tridToAddress.Keys)
                {
                    if (!ie.Value.Contains(tid))
                        transactionsToBeRemoved.Add(tid);

                }
                foreach (var transactionIdentifier in transactionsToBeRemoved)
                {
                    tridToAddress.Remove(transactionIdentifier);
                }
            }
            else
            {
                // An out-of-context identifier element discards every stored address; the flag set
                // above makes the next final compose rebuild the element.
                tridToAddress.Clear();
            }
        }
        #endregion
        #endregion
        #region Constructor
        protected PdpAddressIpVersion6Composer()
        {
            tridToAddress = new Dictionary<byte, NetworkAddress>();
        }
        #endregion
    }
}
