/*
 * Turns network messages and service notices into the local IP address value. A NetworkConnect
 * message publishes its decoded local addresses through CreateIfChanged. A NetworkStatus message
 * whose first address is missing or loopback marks the value out of context, and so does deleting
 * the NetworkConnect service.
 */
using System;
using System.Linq;
using System.Net;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerDependency(MessageIdentity.NetworkConnect)]
    [ComposerDependency(ServiceIdentity.NetworkConnect)]
    [ComposerDependency(MessageIdentity.NetworkStatus)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class LocalIPAddressComposer : NORRIRA.InformationElement.LocalIPAddressComposer
    {
        /// <summary>
        /// Listens for three kinds of input, and each Receive pairs a predicate that picks messages
        /// by identity with the handler that acts on them.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<NetworkConnectMessage>(static msg => msg.IsMessage(MessageIdentity.NetworkConnect), OnNetworkConnectMessage),
                ComposerTaskBuilder.Receive<NetworkStatusMessage>(static msg => msg.IsMessage(MessageIdentity.NetworkStatus), OnNetworkStatusMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(static iid => iid.IsServiceInformation(), OnServiceInformation)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new LocalIPAddressComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                // Only deletions matter here, and every other service action is ignored.
                case ServiceAction.Delete:
                    OnServiceStop(si);
                    break;
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // Stopping any other service leaves the address value untouched.
            if (si.Identity == ServiceIdentity.NetworkConnect)
            {
                CreateOutOfContext(si.UtcTime);
            }
        }

        private void OnNetworkStatusMessage(NetworkStatusMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the first reported address is checked, and an empty list gives null, which
                // also puts the value out of context.
                var ipAddress = msg.IPAddresses.FirstOrDefault();

                if (ipAddress == null || IPAddress.IsLoopback(ipAddress))
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnNetworkConnectMessage(NetworkConnectMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Every local address is wrapped, so an empty address list hands an empty list to
                // CreateIfChanged.
                var networkAddress = msg.LocalIPAddresses
                                        .Select(localIpAddress => new NetworkAddress(localIpAddress))
                                        .ToList();

                CreateIfChanged(msg.UtcTime, networkAddress);
            }
        }
    }
}
