/*
 * Keeps track of the PDP contexts that are open, keyed by transaction identifier, from session
 * management messages. Each identifier maps to its access point name and address. Activation
 * requests add entries, and rejects and deactivation accepts remove them. After each change, the
 * current identifier list goes to CreateIfChanged, or CreateOutOfContext is called once no context
 * is left. A deactivation request stores a tear-down flag that the later accept for the same
 * identifier reads, and an equipment disconnect clears all state.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using Domain.Refinement;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using IeIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
    using MsgIdentity = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// Composer depends on these Information Elements
    /// </summary>
    [ComposerDependency(IeIdentity.EquipmentDisconnect)]

    /// <summary>
    /// Composer depends on these Messages
    /// </summary>
    [ComposerDependency(MsgIdentity.ActivatePdpContextReject)]
    [ComposerDependency(MsgIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(MsgIdentity.ActivateSecondaryPdpContextReject)]
    [ComposerDependency(MsgIdentity.ActivateSecondaryPdpContextRequest)]
    [ComposerDependency(MsgIdentity.RequestPdpContextActivation)]
    [ComposerDependency(MsgIdentity.RequestPdpContextActivationReject)]
    [ComposerDependency(MsgIdentity.DeactivatePdpContextRequest)]
    [ComposerDependency(MsgIdentity.DeactivatePdpContextAccept)]
    public abstract class InternalPdpTransactionIdentifierComposer
    : NORRIRA.InformationElement.InternalPdpTransactionIdentifierComposer
    {
        /// <summary>
        /// Maps each transaction identifier to an (APN, address) tuple. A secondary context stores
        /// the very same tuple instance as the primary it is linked to, and the tear-down path
        /// relies on this to find the whole group.
        /// </summary>
        private readonly Dictionary<byte, Tuple<string, NetworkAddress>> transactionIdentifiers;
        /// <summary>
        /// Tear-down flag per transaction identifier, written by a deactivation request and read by
        /// the matching accept; entries are overwritten, and only an equipment disconnect clears
        /// them.
        /// </summary>
        private readonly Dictionary<byte, bool> tearDownIndicators;

        /// <summary>
        /// Both maps start empty for each instance, and their contents carry over from message to
        /// message until an equipment disconnect.
        /// </summary>
        protected InternalPdpTransactionIdentifierComposer()
        {
            transactionIdentifiers = new Dictionary<byte, Tuple<string, NetworkAddress>>();
            tearDownIndicators = new Dictionary<byte, bool>();
        }

        /// <summary>
        /// Each access calls ComposerTaskBuilder.Choice over nine receivers. Each receiver pairs an
        /// identity check with the handler for that message or information element.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(
                        msg => msg.IsMessage(MsgIdentity.ActivatePdpContextRequest),
                        this.OnActivatePdpContextRequestMessage),
                    ComposerTaskBuilder.Receive<ActivatePdpContextReject>(
                        msg => msg.IsMessage(MsgIdentity.ActivatePdpContextReject),
                        OnActivatePdpContextRejectMessage),
                    ComposerTaskBuilder.Receive<ActivateSecondaryPdpContextRequest>(
                        msg => msg.IsMessage(MsgIdentity.ActivateSecondaryPdpContextRequest),
                        this.OnActivateSecondaryPdpContextRequestMessage),
                    ComposerTaskBuilder.Receive<ActivateSecondaryPdpContextReject>(
                        msg => msg.IsMessage(MsgIdentity.ActivateSecondaryPdpContextReject),
                        this.OnActivateSecondaryPdpContextRejectMessage),
                    ComposerTaskBuilder.Receive<RequestPdpContextActivation>(
                        msg => msg.IsMessage(MsgIdentity.RequestPdpContextActivation),
                        this.OnRequestPdpContextActivationMessage),
                    ComposerTaskBuilder.Receive<RequestPdpContextActivationReject>(
                        msg => msg.IsMessage(MsgIdentity.RequestPdpContextActivationReject),
                        this.OnRequestPdpContextActivationRejectMessage),
                    ComposerTaskBuilder.Receive<DeactivatePdpContextRequest>(
                        msg => msg.IsMessage(MsgIdentity.DeactivatePdpContextRequest),
                        this.OnDeactivatePdpContextRequestMessage),
                    ComposerTaskBuilder.Receive<DeactivatePdpContextAccept>(
                        msg => msg.IsMessage(MsgIdentity.DeactivatePdpContextAccept),
                        this.OnDeactivatePdpContextAcceptMessage),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(IeIdentity.EquipmentDisconnect),
                        this.OnEquipmentDisconnect)
                    );
            }
        }

        /// <summary>
        /// Builds the stored tuple. The APN stays an empty string when the element is absent, and
        /// the address stays null when there is no address or it is neither IPv4 nor IPv6.
        /// </summary>
        private static Tuple<string, NetworkAddress> CreateTuple(
            IeAccessPointName accessPointName,
            IePacketDataProtocolAddress address)
        {
            string apn = string.Empty;
            NetworkAddress networkAddress = null;

            if (accessPointName != null)
            {
                // The raw APN name bytes are read as ASCII text; ASCII decoding turns any byte
                // above 0x7F into '?'.
                apn =
                    System.Text.Encoding.ASCII.GetString(
                        accessPointName.apnName.Name.ToArray());
            }

            if (address.OptionalADDRESS != null)
            {
                if (address.OptionalADDRESS.OptionalIpv4Address != null)
                {
                    // The four octets go in order address1 to address4, giving a 4-byte array that
                    // IPAddress reads as IPv4; for example 10, 0, 0, 1 gives 10.0.0.1.
                    var ipBytes = new List<byte>();
                    ipBytes.Add(address.OptionalADDRESS.OptionalIpv4Address.address1);
                    ipBytes.Add(address.OptionalADDRESS.OptionalIpv4Address.address2);
                    ipBytes.Add(address.OptionalADDRESS.OptionalIpv4Address.address3);
                    ipBytes.Add(address.OptionalADDRESS.OptionalIpv4Address.address4);
                    networkAddress = new NetworkAddress(new IPAddress(ipBytes.ToArray()));
                }
                else if (address.OptionalADDRESS.OptionalIpv6Address != null)
                {
                    // Eight 16-bit groups, each split into two bytes, give the 16-byte array that
                    // IPAddress reads as IPv6.
                    var ipBytes = new List<byte>();
                    AddUshortToIpv6ByteList(ipBytes, address.OptionalADDRESS.OptionalIpv6Address.address1);
                    AddUshortToIpv6ByteList(ipBytes, address.OptionalADDRESS.OptionalIpv6Address.address2);
                    AddUshortToIpv6ByteList(ipBytes, address.OptionalADDRESS.OptionalIpv6Address.address3);
                    AddUshortToIpv6ByteList(ipBytes, address.OptionalADDRESS.OptionalIpv6Address.address4);
                    AddUshortToIpv6ByteList(ipBytes, address.OptionalADDRESS.OptionalIpv6Address.address5);
                    AddUshortToIpv6ByteList(ipBytes, address.OptionalADDRESS.OptionalIpv6Address.address6);
                    AddUshortToIpv6ByteList(ipBytes, address.OptionalADDRESS.OptionalIpv6Address.address7);
                    AddUshortToIpv6ByteList(ipBytes, address.OptionalADDRESS.OptionalIpv6Address.address8);
                    networkAddress = new NetworkAddress(new IPAddress(ipBytes.ToArray()));
                }
            }

            return new Tuple<string, NetworkAddress>(apn, networkAddress);
        }

        /// <summary>
        /// Appends the high byte and then the low byte (network order); for example 0x2001 adds
        /// 0x20 and then 0x01.
        /// </summary>
        private static void AddUshortToIpv6ByteList(List<byte> list, ushort value)
        {
            list.Add((byte)(value >> 8));
            list.Add((byte)(value & 0xFF));
        }

        /// <summary>
        /// Only the first activation for an identifier is recorded. A repeat for an identifier
        /// already tracked, or a message that fails to decode, leaves the state and output
        /// unchanged.
        /// </summary>
        private void OnActivatePdpContextRequestMessage(ActivatePdpContextRequest msg)
        {
            if (msg.TryDecodeMessage() && !transactionIdentifiers.ContainsKey(msg.TransactionIdentifier))
            {
                transactionIdentifiers.Add(msg.TransactionIdentifier,
                    CreateTuple(msg.OptionalAccessPointName, msg.RequestedAddress));

                CreateIfChanged(msg.UtcTime, transactionIdentifiers.Keys.ToList());
            }
        }

        /// <summary>
        /// Output is produced only when the identifier was actually tracked and has now been
        /// removed.
        /// </summary>
        private void OnActivatePdpContextRejectMessage(ActivatePdpContextReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (transactionIdentifiers.Remove(msg.TransactionIdentifier))
                {
                    CreateOrCreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// A secondary activation is accepted only if its own identifier is new and its linked
        /// identifier is already tracked. Otherwise it is ignored.
        /// </summary>
        private void OnActivateSecondaryPdpContextRequestMessage(ActivateSecondaryPdpContextRequest msg)
        {
            if (msg.TryDecodeMessage() &&
                !transactionIdentifiers.ContainsKey(msg.TransactionIdentifier) &&
                transactionIdentifiers.ContainsKey(msg.LinkedTi.TiValue))
            {
                // The linked entry's tuple instance is reused rather than rebuilt, so the new
                // identifier is bound to the primary by reference.
                var linkedInfo = transactionIdentifiers[msg.LinkedTi.TiValue];
                transactionIdentifiers.Add(msg.TransactionIdentifier, linkedInfo);

                CreateIfChanged(msg.UtcTime, transactionIdentifiers.Keys.ToList());
            }
        }

        private void OnActivateSecondaryPdpContextRejectMessage(ActivateSecondaryPdpContextReject msg)
        {
            if (msg.TryDecodeMessage() &&
                transactionIdentifiers.Remove(msg.TransactionIdentifier))
            {
                CreateOrCreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Recorded like a mobile-side activation, but the address comes from the offered PDP
        /// address.
        /// </summary>
        private void OnRequestPdpContextActivationMessage(RequestPdpContextActivation msg)
        {
            if (msg.TryDecodeMessage() && !transactionIdentifiers.ContainsKey(msg.TransactionIdentifier))
            {
                transactionIdentifiers.Add(msg.TransactionIdentifier,
                    CreateTuple(msg.OptionalAccessPointName, msg.OfferedPdpAddress));

                CreateIfChanged(msg.UtcTime, transactionIdentifiers.Keys.ToList());
            }
        }

        /// <summary>
        /// As with the other rejects, output follows only when an entry was really removed.
        /// </summary>
        private void OnRequestPdpContextActivationRejectMessage(RequestPdpContextActivationReject msg)
        {
            if (msg.TryDecodeMessage() && transactionIdentifiers.Remove(msg.TransactionIdentifier))
            {
                CreateOrCreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Only remembers the flag; no context is removed until the accept arrives. The flag is
        /// true only when the indicator is present and TdiFlag is 1, and a later request for the
        /// same identifier overwrites it.
        /// </summary>
        private void OnDeactivatePdpContextRequestMessage(DeactivatePdpContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                bool tearDown = msg.OptionalTearDownIndicator != null && msg.OptionalTearDownIndicator.TdiFlag == 1;
                tearDownIndicators[msg.TransactionIdentifier] = tearDown;
            }
        }

        /// <summary>
        /// With tear-down set, every identifier sharing the accepted context's tuple is removed.
        /// For example, with primary 5 and secondaries 6 and 7 linked to it, an accept for 6
        /// removes 5, 6 and 7. Without tear-down, only the accepted identifier is removed. Output
        /// follows in both cases, even if nothing was tracked.
        /// </summary>
        private void OnDeactivatePdpContextAcceptMessage(DeactivatePdpContextAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (tearDownIndicators.ContainsKey(msg.TransactionIdentifier) &&
                    tearDownIndicators[msg.TransactionIdentifier])
                {
                    if (transactionIdentifiers.ContainsKey(msg.TransactionIdentifier))
                    {
                        var info = transactionIdentifiers[msg.TransactionIdentifier];

                        // Only entries sharing this tuple instance are removed, so separately
                        // activated contexts with equal values are kept.
                        var keysToRemove = transactionIdentifiers.Where(item => ReferenceEquals(item.Value, info)).ToList();
                        // The matches were copied to a list first, because removing from the
                        // dictionary while enumerating it would throw.
                        foreach (var kvp in keysToRemove)
                        {
                            transactionIdentifiers.Remove(kvp.Key);
                        }
                    }
                }
                else
                {
                    transactionIdentifiers.Remove(msg.TransactionIdentifier);
                }

                CreateOrCreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Shared by the reject and accept paths. While contexts remain, the full identifier list
        /// is passed on; once the map is empty, the out-of-context result is produced instead.
        /// </summary>
        private void CreateOrCreateOutOfContext(UtcTime utcTime)
        {
            if (transactionIdentifiers.Count > 0)
            {
                CreateIfChanged(utcTime, transactionIdentifiers.Keys.ToList());
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Utility method for handling an incoming Equipment Disconnect
        /// </summary>
        /// <param name="ie">incoming Equipment Disconnect</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The tracked contexts and tear down flags are cleared.
            transactionIdentifiers.Clear();
            tearDownIndicators.Clear();
            // Called after clearing, so the out-of-context result is produced even if nothing was
            // being tracked.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
