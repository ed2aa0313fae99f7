/*
 * Maps a sniffed service type and traffic direction to the message identity used for decoding.
 * Per-service direction tables are built once in the static constructor and read by GetIdentity.
 * Pairs the tables don't cover yield MessageIdentity.Unknown rather than an exception.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    internal class ServiceTypeConverter
    {
        /// <summary>
        /// Per-service tables from direction to message identity, filled only in the static
        /// constructor.
        /// </summary>
        private static Dictionary<SnifferDirection, MessageIdentity> ftpDownloadControl;
        private static Dictionary<SnifferDirection, MessageIdentity> ftpDownloadData;
        private static Dictionary<SnifferDirection, MessageIdentity> ftpUploadControl;
        private static Dictionary<SnifferDirection, MessageIdentity> ftpUploadData;
        private static Dictionary<SnifferDirection, MessageIdentity> httpGet;
        private static Dictionary<SnifferDirection, MessageIdentity> dnsMessage;
        private static Dictionary<SnifferDirection, MessageIdentity> tcpControl;
        private static Dictionary<SnifferDirection, MessageIdentity> udpDownload;
        private static Dictionary<SnifferDirection, MessageIdentity> udpUpload;
        private static Dictionary<SnifferDirection, MessageIdentity> sipMessage;
        private static Dictionary<SnifferDirection, MessageIdentity> rtpMessage;
        private static Dictionary<SnifferDirection, MessageIdentity> rtcpMessage;
        /// <summary>
        /// Outer lookup keyed by service type; several keys may share one inner table, so editing
        /// an inner table changes every service type that points at it.
        /// </summary>
        private static Dictionary<ServiceType, Dictionary<SnifferDirection, MessageIdentity>> map;

        static ServiceTypeConverter()
        {
            ftpDownloadControl = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.FtpDownloadControl},
				{SnifferDirection.Uplink, MessageIdentity.FtpDownloadControl}
			};

            ftpDownloadData = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.FtpDownloadData},
				{SnifferDirection.Uplink, MessageIdentity.FtpDownloadData}
			};

            ftpUploadControl = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.FtpUploadControl},
				{SnifferDirection.Uplink, MessageIdentity.FtpUploadControl}
			};

            ftpUploadData = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.FtpUploadData},
				{SnifferDirection.Uplink, MessageIdentity.FtpUploadData}
			};

            // The only table whose directions differ: downlink traffic maps to HttpGetData and
            // uplink to HttpGetControl; every other table gives both directions the same identity.
            httpGet = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.HttpGetData},
				{SnifferDirection.Uplink, MessageIdentity.HttpGetControl}
			};

            dnsMessage = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.DNS},
				{SnifferDirection.Uplink, MessageIdentity.DNS}
			};

            tcpControl = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.TCP},
				{SnifferDirection.Uplink, MessageIdentity.TCP}
			};

            // udpDownload and udpUpload hold identical entries, both mapping to SnifferUDP, but
            // remain separate instances.
            udpDownload = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.SnifferUDP},
				{SnifferDirection.Uplink, MessageIdentity.SnifferUDP}
			};

            udpUpload = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.SnifferUDP},
				{SnifferDirection.Uplink, MessageIdentity.SnifferUDP}
			};

            sipMessage = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.SipMessage},
				{SnifferDirection.Uplink, MessageIdentity.SipMessage}
			};

            rtpMessage = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.RtpMessage},
				{SnifferDirection.Uplink, MessageIdentity.RtpMessage}
			};

            rtcpMessage = new Dictionary<SnifferDirection, MessageIdentity>
			{
				{SnifferDirection.Downlink, MessageIdentity.RtcpMessage},
				{SnifferDirection.Uplink, MessageIdentity.RtcpMessage}
			};

            // Dictionary.Add throws on a repeated key, and a throw inside a static constructor
            // leaves the type unusable, so each ServiceType must be added at most once.
            map = new Dictionary<ServiceType, Dictionary<SnifferDirection, MessageIdentity>>();
            map.Add(ServiceType.FtpDownloadData, ftpDownloadData);
            map.Add(ServiceType.FtpUploadData, ftpUploadData);
            map.Add(ServiceType.FtpDownloadControl, ftpDownloadControl);
            map.Add(ServiceType.FtpUploadControl, ftpUploadControl);

            map.Add(ServiceType.HTTPGET, httpGet);
            // HTTPGETMT reuses the httpGet table, so it resolves exactly as HTTPGET does.
            map.Add(ServiceType.HTTPGETMT, httpGet);
            map.Add(ServiceType.DNS, dnsMessage);

            map.Add(ServiceType.TcpControl, tcpControl);

            map.Add(ServiceType.DLUDP, udpDownload);
            map.Add(ServiceType.ULUDP, udpUpload);
            map.Add(ServiceType.SipMessage, sipMessage);
            map.Add(ServiceType.RtpMessage, rtpMessage);
            map.Add(ServiceType.RtcpMessage, rtcpMessage);
        }

        /// <summary>
        /// Looks up the service type first, then the direction, returning Unknown when either is
        /// absent; for example (HTTPGET, Uplink) gives HttpGetControl, (FtpUploadData, Downlink)
        /// gives FtpUploadData, and a service type with no entry gives Unknown.
        /// </summary>
        public static MessageIdentity GetIdentity(ServiceType serviceType, SnifferDirection direction)
        {
            if (!map.ContainsKey(serviceType))
            {
                return MessageIdentity.Unknown;
            }
            // Every table holds both Downlink and Uplink, so this check fails only for some other
            // SnifferDirection value.
            if (map[serviceType].ContainsKey(direction))
            {
                return map[serviceType][direction];
            }

            return MessageIdentity.Unknown;
        }
    }
}
