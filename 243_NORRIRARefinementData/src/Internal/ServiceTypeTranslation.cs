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
        private static readonly Dictionary<ServiceType, ServiceIdentity> Translation = new Dictionary<ServiceType, ServiceIdentity>()
        {
            {ServiceType.MMS_TCPIP, ServiceIdentity.WapMms},
            {ServiceType.VoLteMmtelCommunication, ServiceIdentity.VoLteCommunication},
            {ServiceType.Ftp, ServiceIdentity.FileUpload},
            {ServiceType.FtpServer, ServiceIdentity.FileUpload},
            {ServiceType.FtpClient, ServiceIdentity.FileDownload},
            {ServiceType.FtpClientServer, ServiceIdentity.FileDownload},
            {ServiceType.Http, ServiceIdentity.WapHttp},
            {ServiceType.NONE, ServiceIdentity.None},
            {ServiceType.Streaming, ServiceIdentity.MediaStreamLive},
            {ServiceType.WapSolsarenHttp, ServiceIdentity.WapSolsarenHttp},
            {ServiceType.WapSolsarenHttps, ServiceIdentity.WapSolsarenHttp},
            {ServiceType.WapConnectlessSolsarenHttp, ServiceIdentity.WapSolsarenHttp},
            {ServiceType.WapConnectlessSolsarenHttps, ServiceIdentity.Wap1SetupCall},
            {ServiceType.ConnectionOrientatedSolsarenHttps, ServiceIdentity.Wap2SetupCall},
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
            Translation.TryGetValue(type, out ret);
            return ret;
        }
    }
}
