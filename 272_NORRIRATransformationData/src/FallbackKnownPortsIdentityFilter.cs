/*
 * Gives TCP sniffer messages a service type when their decoded type is Unknown, using ports seen
 * in active service sessions or a fixed table of well-known ports. Service-information items for
 * HTTP get/post, FTP download/upload and streaming feed a per-session port table: the port is
 * recorded when a session starts and dropped when it stops or is cancelled. Decoded TCP messages
 * from the Sniffer or Tcpdump producers are then matched against that table and the static table.
 * A matched message is re-identified with the new type and sent as a result. Every other item, the
 * service information items included, is passed on unchanged.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Transformation.Data
{
    internal class FallbackKnownPortsIdentityFilter : IpSnifferIdentityFilterBase
    {
        /// <summary>
        /// Fixed fallback used only when no session port matches, for example destination port 443
        /// gives Https.
        /// </summary>
        private static readonly Dictionary<ushort, ServiceType> KnownPorts =
            new Dictionary<ushort, ServiceType>() { { 20, ServiceType.FtpData }, { 21, ServiceType.Ftp }, { 80, ServiceType.Http }, {443, ServiceType.Https}, {554, ServiceType.Rtsp} };
        /// <summary>
        /// Maps a session identity to the port and service type taken from that session's Start
        /// notification, and is shared across all later TCP messages.
        /// </summary>
        private readonly Dictionary<int, Tuple<int, ServiceType>> sessionPorts;

        public FallbackKnownPortsIdentityFilter(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
            this.sessionPorts = new Dictionary<int, Tuple<int, ServiceType>>();
        }

        internal FallbackKnownPortsIdentityFilter(IMessageIdentificationManager manager, Action<IIdentifiable> responseHandler)
            : base(manager, responseHandler)
        {
            this.sessionPorts = new Dictionary<int, Tuple<int, ServiceType>>();
        }

        protected override void OnTransform(IIdentifiable item)
        {
            base.OnTransform(item);

            // Service-information items only update the port table here and then fall through to
            // SendOriginal.
            if (item.IsServiceInformation(ServiceIdentity.HttpGet) || item.IsServiceInformation(ServiceIdentity.HttpPost))
            {
                HandleService(item, "Service.Http.IpPort", ServiceType.Http);
            }
            else if (item.IsServiceInformation(ServiceIdentity.FtpDownload))
            {
                HandleService(item, "Service.FTP.IpPort", ServiceType.FtpDownload);
            }
            else if (item.IsServiceInformation(ServiceIdentity.FtpUpload))
            {
                HandleService(item, "Service.FTP.IpPort", ServiceType.FtpUpload);
            }
            else if (item.IsServiceInformation(ServiceIdentity.Streaming))
            {
                HandleService(item, "Service.RtspTcp.IpPort", ServiceType.Rtsp);
            }
            else if (item.ProducerIdentity == ProducerIdentity.Sniffer || item.ProducerIdentity == ProducerIdentity.Tcpdump)
            {
                if (item.IsMessage(MessageIdentity.IpSnifferTcp))
                {
                    var sniffer = (TcpMessage)item;

                    if (sniffer.TryDecodeMessage())
                    {
                        var serviceType = sniffer.IpSnifferHeader.OptionalServiceType;

                        // A null service type, or one that is already known, leaves the message
                        // unchanged.
                        if (serviceType.HasValue && serviceType.Value == ServiceType.Unknown)
                        {
                            ServiceType type;
                            if (CheckKnownPorts(sniffer.TcpHeader, out type))
                            {
                                // The re-identified item replaces the original, and the return
                                // skips SendOriginal so the message is sent only once.
                                item = this.UpdateServiceTypeAndReidentify(sniffer, type);
                                SendResult(item);
                                return;
                            }
                        }
                    }
                }
            }

            SendOriginal(item);
        }

        private void HandleService(IIdentifiable item, string setting, ServiceType serviceType)
        {
            var serviceInfo = item as ServiceInformation;

            if (serviceInfo != null)
            {
                if (serviceInfo.Action == ServiceAction.Start)
                {
                    var port = serviceInfo.GetSetting(setting) as IPPort;

                    if (port != null && !string.IsNullOrEmpty(port.Content))
                    {
                        // A second Start for the same session keeps the port from the first one
                        // rather than throwing on the duplicate key.
                        if (!this.sessionPorts.ContainsKey(serviceInfo.SessionIdentity))
                        {
                            this.sessionPorts.Add(serviceInfo.SessionIdentity, new Tuple<int, ServiceType>(port.Port, serviceType));
                        }
                    }
                }
                else if (serviceInfo.Action == ServiceAction.Stop || serviceInfo.Action == ServiceAction.Cancel)
                {
                    // Stop and Cancel both forget the session's port, so later traffic on it falls
                    // back to the static table.
                    this.sessionPorts.Remove(serviceInfo.SessionIdentity);
                }
            }
        }

        private bool CheckKnownPorts(IeTCPHeader header, out ServiceType serviceType)
        {
            // Session ports are checked before the static table, so a session on port 8080 typed
            // as Http wins over any fallback; if several sessions match, the first in dictionary
            // enumeration order is used.
            foreach (var portService in this.sessionPorts.Values)
            {
                if (portService.Item1 == header.DestPort || portService.Item1 == header.SourcePort)
                {
                    serviceType = portService.Item2;
                    return true;
                }
            }

            // The destination port is checked before the source port: destination 80 with source
            // 21 gives Http, not Ftp.
            if (KnownPorts.ContainsKey(header.DestPort))
            {
                serviceType = KnownPorts[header.DestPort];
                return true;
            }
            else if (KnownPorts.ContainsKey(header.SourcePort))
            {
                serviceType = KnownPorts[header.SourcePort];
                return true;
            }

            serviceType = ServiceType.Unknown;
            return false;
        }
    }
}
