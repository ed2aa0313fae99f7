namespace NORRIRA.Refinement.Data.Legacy
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the data module (248) registers for the legacy data composers: this part's composers,
    /// registered in a container of their own (it stood nowhere; written from 248's registration and 055's
    /// ComposerResolver, as 018's resolver; moved here from 248).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, ApplicationLayerInformationComposer>("ApplicationLayerInformation");
            RegisterType<IComposer, ConnectionDurationComposer>("ConnectionDuration");
            RegisterType<IComposer, EmailReceiveInformationComposer>("EmailReceiveInformation");
            RegisterType<IComposer, EmailSendInformationComposer>("EmailSendInformation");
            RegisterType<IComposer, FtpDataTransferTimeComposer>("FtpDataTransferTime");
            RegisterType<IComposer, FtpDownloadDataInformationComposer>("FtpDownloadDataInformation");
            RegisterType<IComposer, FtpDownloadInformationComposer>("FtpDownloadInformation");
            RegisterType<IComposer, FtpDownloadIpServiceInformationComposer>("FtpDownloadIpServiceInformation");
            RegisterType<IComposer, Event.FtpDownloadSetupInformationComposer>("FtpDownloadSetupInformation");
            RegisterType<IComposer, FtpDownloadTransferTimeComposer>("FtpDownloadTransferTime");
            RegisterType<IComposer, FtpUploadDataInformationComposer>("FtpUploadDataInformation");
            RegisterType<IComposer, FtpUploadInformationComposer>("FtpUploadInformation");
            RegisterType<IComposer, Event.FtpUploadIpServiceInformationComposer>("FtpUploadIpServiceInformation");
            RegisterType<IComposer, FtpUploadSetupInformationComposer>("FtpUploadSetupInformation");
            RegisterType<IComposer, FtpUploadTransferTimeComposer>("FtpUploadTransferTime");
            RegisterType<IComposer, HttpDataInformationComposer>("HttpDataInformation");
            RegisterType<IComposer, HttpDataTransferTimeComposer>("HttpDataTransferTime");
            RegisterType<IComposer, HttpInformationComposer>("HttpInformation");
            RegisterType<IComposer, Event.HttpIpServiceInformationComposer>("HttpIpServiceInformation");
            RegisterType<IComposer, HttpSetupInformationComposer>("HttpSetupInformation");
            RegisterType<IComposer, HttpTransferTimeComposer>("HttpTransferTime");
            RegisterType<IComposer, LinkLayerInformationComposer>("LinkLayerInformation");
            RegisterType<IComposer, LocalIPAddressComposer>("LocalIPAddress");
            RegisterType<IComposer, MmsReceiveDataTransferCutoffComposer>("MmsReceiveDataTransferCutoff");
            RegisterType<IComposer, MmsReceiveDataTransferTimeComposer>("MmsReceiveDataTransferTime");
            RegisterType<IComposer, MmsRetrievalInformationComposer>("MmsRetrievalInformation");
            RegisterType<IComposer, MmsSendDataTransferCutoffComposer>("MmsSendDataTransferCutoff");
            RegisterType<IComposer, MmsSendDataTransferTimeComposer>("MmsSendDataTransferTime");
            RegisterType<IComposer, MmsSendInformationComposer>("MmsSendInformation");
            RegisterType<IComposer, NetworkConnectComposer>("NetworkConnect");
            RegisterType<IComposer, PingInformationComposer>("PingInformation");
            RegisterType<IComposer, ServiceActivationInformationComposer>("ServiceActivationInformation");
            RegisterType<IComposer, ServiceErrorInformationComposer>("ServiceErrorInformation");
            RegisterType<IComposer, StreamingCutoffInformationComposer>("StreamingCutoffInformation");
            RegisterType<IComposer, StreamingDurationComposer>("StreamingDuration");
            RegisterType<IComposer, StreamingInformationComposer>("StreamingInformation");
            RegisterType<IComposer, StreamingIntermediateVsqiComposer>("StreamingIntermediateVsqi");
            RegisterType<IComposer, StreamingQualityVsqiInformationComposer>("StreamingQualityVsqiInformation");
            RegisterType<IComposer, StreamingReproductionInformationComposer>("StreamingReproductionInformation");
            RegisterType<IComposer, Event.StreamingServiceAccessTimeComposer>("StreamingServiceAccessTime");
            RegisterType<IComposer, Event.StreamingServiceNotAccessibleComposer>("StreamingServiceNotAccessible");
            RegisterType<IComposer, StreamingStateComposer>("StreamingState");
            RegisterType<IComposer, TcpHandshakeTimeComposer>("TcpHandshakeTime");
            RegisterType<IComposer, TransferTimesComposer>("TransferTimes");
            RegisterType<IComposer, WapActivationInformationComposer>("WapActivationInformation");
            RegisterType<IComposer, WapInformationComposer>("WapInformation");
            RegisterType<IComposer, WapPageDataInformationComposer>("WapPageDataInformation");
            RegisterType<IComposer, WapPageRequestInformationComposer>("WapPageRequestInformation");
            RegisterType<IComposer, WapPortalInformationComposer>("WapPortalInformation");
            RegisterType<IComposer, WapSiteInformationComposer>("WapSiteInformation");
        }
    }
}
