using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Mechanism that supports the creation of service error information elements.
    /// </summary>
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.FtpDownloadError)] //114755  FtpDownloadError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.TcpDownloadError)] //118443  TcpDownloadError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.FtpUploadError)] //114763  FtpUploadError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.TcpUploadError)] //115071  TcpUploadError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.HttpError)] //114757  HttpError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.HttpPostError)] //115037  HttpPostError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.WapError)] //114758  WapError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.MmsSendError)] //114759  MmsSendError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.MmsReceiveError)] //114760  MmsReceiveError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingError)] //114761  StreamingError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.PingError)] //114762  PingError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.EmailSendError)] //114756  EMailSendError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.EmailReceiveError)] //114764  EMailReceiveError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.UdpDownloadError)] //114781  UdpDownloadError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.UdpUploadError)] //114785  UdpUploadError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.NetworkConnectError)] //114847  NetworkConnectError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.NetworkDisconnectError)] //114850  NetworkDisconnectError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.TraceRouteError)] //114790  TraceRouteError
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.SocialNetworkError)] //114991  SocialNetworkError
    public abstract partial class ServiceErrorInformationComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Subclass view: create an <see cref="FtpDownloadError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="FtpDownloadError"/> information element.</param>
        protected void CreateFtpDownloadError(DataModel.UtcTime utcTime, ErrorCauseAndSessionIdentity value)
        {
            Send(new FtpDownloadError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="FtpUploadError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="FtpUploadError"/> information element.</param>
        protected void CreateFtpUploadError(DataModel.UtcTime utcTime, ErrorCauseAndSessionIdentity value)
        {
            Send(new FtpUploadError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="HttpError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="HttpError"/> information element.</param>
        protected void CreateHttpError(DataModel.UtcTime utcTime, ErrorCauseAndSessionIdentity value)
        {
            Send(new HttpError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="HttpPostError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="HttpPostError"/> information element.</param>
        protected void CreateHttpPostError(DataModel.UtcTime utcTime, ErrorCauseAndSessionIdentity value)
        {
            Send(new HttpPostError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="WapError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="WapError"/> information element.</param>
        protected void CreateWapError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new WapError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="MmsSendError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="MmsSendError"/> information element.</param>
        protected void CreateMmsSendError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new MmsSendError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="MmsReceiveError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="MmsReceiveError"/> information element.</param>
        protected void CreateMmsReceiveError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new MmsReceiveError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="StreamingError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="StreamingError"/> information element.</param>
        protected void CreateStreamingError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new StreamingError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="PingError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="PingError"/> information element.</param>
        protected void CreatePingError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new PingError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="EmailSendError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="EmailSendError"/> information element.</param>
        protected void CreateEmailSendError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new EmailSendError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="EmailReceiveError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="EmailReceiveError"/> information element.</param>
        protected void CreateEmailReceiveError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new EmailReceiveError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="UdpDownloadError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="UdpDownloadError"/> information element.</param>
        protected void CreateUdpDownloadError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new UdpDownloadError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="UdpUploadError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="UdpUploadError"/> information element.</param>
        protected void CreateUdpUploadError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new UdpUploadError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="TcpDownloadError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="TcpDownloadError"/> information element.</param>
        protected void CreateTcpDownloadError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new TcpDownloadError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="TcpUploadError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="TcpUploadError"/> information element.</param>
        protected void CreateTcpUploadError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new TcpUploadError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="NetworkConnectError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="NetworkConnectError"/> information element.</param>
        protected void CreateNetworkConnectError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new NetworkConnectError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="NetworkDisconnectError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="NetworkDisconnectError"/> information element.</param>
        protected void CreateNetworkDisconnectError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new NetworkDisconnectError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="TraceRouteError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="TraceRouteError"/> information element.</param>
        protected void CreateTraceRouteError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new TraceRouteError(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Subclass view: create an <see cref="SocialNetworkError"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="SocialNetworkError"/> information element.</param>
        protected void CreateSocialNetworkError(DataModel.UtcTime utcTime, Business.ErrorCause value)
        {
            Send(new SocialNetworkError(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
