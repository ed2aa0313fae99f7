/*
 * Maps a sniffed ServiceType to the ServiceIdentity of the service it belongs to, using a fixed
 * static table. Several types share one identity. For example, all five WAP variants map to
 * WapGet, Ftp and FtpServer map to FtpUpload, and FtpClient and FtpClientServer map to
 * FtpDownload.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;
namespace NORRIRA.Refinement.Data.Internal
{
    /// <summary>
    /// Translation is used to translate from Service Type to Service Identity
    /// </summary>
    public static class ServiceTypeTranslation
    {
        /// <summary>
        /// The table is built once and only read afterwards; each ServiceType appears once, since a
        /// duplicate key would make the initializer throw.
        /// </summary>
        private static readonly Dictionary<ServiceType, ServiceIdentity> Translation = new Dictionary<ServiceType, ServiceIdentity>()
        {
            {ServiceType.MMS_TCPIP, ServiceIdentity.MmsSend},
            {ServiceType.VoLteMmtelCommunication, ServiceIdentity.VoipDial},
            {ServiceType.Ftp, ServiceIdentity.FtpUpload},
            {ServiceType.FtpServer, ServiceIdentity.FtpUpload},
            {ServiceType.FtpClient, ServiceIdentity.FtpDownload},
            {ServiceType.FtpClientServer, ServiceIdentity.FtpDownload},
            {ServiceType.Http, ServiceIdentity.HttpGet},
            {ServiceType.NONE, ServiceIdentity.None},
            {ServiceType.Streaming, ServiceIdentity.Streaming},
            {ServiceType.WapSolsarenHttp, ServiceIdentity.WapGet},
            {ServiceType.WapSolsarenHttps, ServiceIdentity.WapGet},
            {ServiceType.WapConnectlessSolsarenHttp, ServiceIdentity.WapGet},
            {ServiceType.WapConnectlessSolsarenHttps, ServiceIdentity.WapGet},
            {ServiceType.ConnectionOrientatedSolsarenHttps, ServiceIdentity.WapGet},
            {ServiceType.PingICMP, ServiceIdentity.Ping}
            
        };

        /// <summary>
        /// Get the service identity based on service type
        /// </summary>
        /// <param name="type">ServiceType to convert</param>
        /// <returns>ServiceIdentity of service</returns>
        public static ServiceIdentity GetServiceIdentity(ServiceType type)
        {
            ServiceIdentity ret = ServiceIdentity.None;
            // The boolean result of TryGetValue is ignored; the returned identity is whatever the
            // call writes to ret.
            Translation.TryGetValue(type, out ret);
            return ret;
        }
    }
}
