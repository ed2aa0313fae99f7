/*
 * Tracks the IPv4 address assigned to each EPS bearer and publishes an address list for the
 * current default bearers. Activate-default-bearer requests store an address per bearer id in a
 * dictionary, and deactivate accepts remove one; either change rebuilds the list in the order
 * given by the latest default-bearer-identity element. Equipment disconnect, a non-LTE radio
 * technology, an RRC state that is not in service, or an out-of-context bearer-identity element
 * clears the dictionary and publishes out-of-context. The latest radio technology, RRC state and
 * bearer-identity elements are cached and gate what gets stored and published.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.L3Decoder)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public sealed class EpsPdnConnectionIpv4AddressComposer :
        NORRIRA.InformationElement.EpsPdnConnectionIpv4AddressComposer
    {
        /// <summary>
        /// Keyed by EPS bearer id; entries are added only from activate requests received under LTE
        /// while in service, and all are dropped on each reset.
        /// </summary>
        private readonly Dictionary<byte, EpsPdnAddress> bearerIdToAddress;
        /// <summary>
        /// Cached elements start null and keep whatever was last received, including null or
        /// out-of-context values, which later gating checks then reject.
        /// </summary>
        private EpsPdnConnectionAssociatedDefaultBearerIdentity latestEpsPdnConnectionAssociatedDefaultBearerIdentity;
        private RadioTechnology latestRadioTechnology;
        private EpsRrcState latestEpsRrcState;

        /* Support */

        EpsPdnConnectionAssociatedDefaultBearerIdentity LatestEpsPdnConnectionAssociatedDefaultBearerIdentity
        {
            get
            {
                return this.latestEpsPdnConnectionAssociatedDefaultBearerIdentity;
            }
            set
            {
                this.latestEpsPdnConnectionAssociatedDefaultBearerIdentity = value;
            }
        }

        RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }
            set
            {
                this.latestRadioTechnology = value;
            }
        }

        EpsRrcState LatestEpsRrcState
        {
            get
            {
                return this.latestEpsRrcState;
            }
            set
            {
                this.latestEpsRrcState = value;
            }
        }

        /* Decompose */

        private void OnEpsPdnConnectionAssociatedDefaultBearerIdentity(EpsPdnConnectionAssociatedDefaultBearerIdentity ie)
        {
            this.LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = ie;
            // The element is cached before the check, so an out-of-context value also makes later
            // list rebuilds publish out-of-context.
            if (ie == null || ie.InContext)
                return;
            ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(
            ActivateDefaultEpsBearerContextRequest msg)
        {
            // Messages that fail to decode are ignored and leave the state unchanged.
            if (!msg.TryDecodeMessage())
                return;
            if (!IsNotNullAndInContext(LatestRadioTechnology))
                return;
            // Addresses arriving outside LTE or while not in service are dropped outright and are
            // not kept for later.
            if (LatestRadioTechnology.Value != RadioTechnologyValue.Lte ||
                !EpsRrcState.IsInService(LatestEpsRrcState))
                return;
            byte bearerId = msg.EpsBearerIdentity;
            if (msg.adr.OptionalTYPE != null)
                if (msg.adr.OptionalTYPE.OptionalVALUE != null)
                {
                    IeIPV4Address ieAddress = null;
                    // A pure IPv4 value takes priority; otherwise the IPv4 part of a dual-stack
                    // value is used, and with neither nothing is stored.
                    if (msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV4 != null)
                        ieAddress = msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV4.ipv4Address;
                    else if (msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4 != null)
                        ieAddress = msg.adr.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv4Address;
                    if (ieAddress != null)
                    {
                        NetworkAddress address = GetIpv4Address(ieAddress);
                        // The indexer overwrites any earlier address for the same bearer id
                        // instead of throwing on a duplicate key.
                        this.bearerIdToAddress[bearerId] = new EpsPdnAddress(address);
                        CreateFromDictionary(msg.UtcTime);
                    }
                }
        }

        private static NetworkAddress GetIpv4Address(IeIPV4Address ipv4Address)
        {
            // The octets are copied in order, so address1 through address4 as 10, 0, 0, 1 yield
            // 10.0.0.1.
            byte[] bytes = new byte[4];
            bytes[0] = ipv4Address.address1;
            bytes[1] = ipv4Address.address2;
            bytes[2] = ipv4Address.address3;
            bytes[3] = ipv4Address.address4;
            IPAddress ipAddress = new IPAddress(bytes);
            return new NetworkAddress(ipAddress);
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // The list is republished only when the bearer id was actually present, so unknown ids
            // cause no output.
            if (msg.TryDecodeMessage())
                if (this.bearerIdToAddress.Remove(msg.EpsBearerIdentity))
                {
                    CreateFromDictionary(msg.UtcTime);
                }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or out-of-context radio technology does not clear, but it still replaces the
            // cache and so blocks address recording.
            if (IsNotNullAndInContext(ie))
                if (ie.Value != RadioTechnologyValue.Lte)
                    ClearAndCreateOutOfContext(ie.UtcTime);
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // The reset happens before the new state is cached, and every not-in-service state
            // triggers it, including repeats.
            if (!EpsRrcState.IsInService(ie))
                ClearAndCreateOutOfContext(ie.UtcTime);
            LatestEpsRrcState = ie;
        }

        private void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            // The dictionary is emptied before publishing so stale addresses cannot reappear in a
            // later rebuild.
            this.bearerIdToAddress.Clear();
            base.CreateOutOfContext(utcTime);
        }

        private void CreateFromDictionary(UtcTime utcTime)
        {
            List<EpsPdnAddress> addresses = new List<EpsPdnAddress>();
            // One entry is produced per bearer id in the cached identity element, in its order;
            // ids without a stored address get InvalidValue so positions stay aligned. For
            // example, ids [5, 6] with only 5 stored give [address of 5, InvalidValue].
            if (IsNotNullAndInContext(LatestEpsPdnConnectionAssociatedDefaultBearerIdentity))
                foreach (byte bearerId in LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value)
                {
                    EpsPdnAddress address;
                    if (this.bearerIdToAddress.TryGetValue(bearerId, out address))
                    {
                        addresses.Add(address);
                    }
                    else
                    {
                        addresses.Add(EpsPdnAddress.InvalidValue);
                    }
                }
            // An empty list, from a missing or out-of-context identity element or one with no ids,
            // is published as out-of-context instead.
            if (addresses.Any())
            {
                base.CreateIfChanged(utcTime, addresses);
                return;
            }
            base.CreateOutOfContext(utcTime);
        }

        public EpsPdnConnectionIpv4AddressComposer()
        {
            this.bearerIdToAddress = new Dictionary<byte, EpsPdnAddress>();
        }

        /* Refinement */

        protected override IComposerTask OnActivate()
        {
            // Each receiver pairs a type filter with its handler, and Choice routes each incoming
            // item to the receiver whose filter matches.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                    msg =>
                        msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest),
                    OnActivateDefaultEpsBearerContextRequestMessage),
                ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(
                    msg =>
                        msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept),
                    OnDeactivateEpsBearerContextAcceptMessage),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie =>
                        ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<EpsPdnConnectionAssociatedDefaultBearerIdentity>(
                    ie =>
                        ie.IsInformationElement(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity),
                    OnEpsPdnConnectionAssociatedDefaultBearerIdentity),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie =>
                        ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology),
                ComposerTaskBuilder.Receive<EpsRrcState>(
                    ie =>
                        ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                    OnEpsRrcState));
        }

        protected override IComposer OnCreateDefault()
        {
            // The default instance starts with an empty dictionary and no cached elements.
            return new EpsPdnConnectionIpv4AddressComposer();
        }
    }
}
