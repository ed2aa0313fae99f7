/*
 * Turns decoded IP traffic session start and end reports into service activation information for
 * FTP, HTTP, WAP, e-mail, MMS, ping and streaming sessions, passing it to the Create methods
 * inherited from the base composer. OnActivate routes both report kinds to their handlers.
 * OnSessionStartReport dispatches on the numeric session type, builds a URI or address from the
 * report's optional server name and filename, and records the kind of session in activeSession.
 * OnSessionEndReport reads that field to choose which end record to build and then clears it, so
 * each end report pairs with the most recent recognised start and is ignored when no start is
 * pending.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Legacy
{
    /// <summary>
    /// The two dependency attributes name the same message identities that the predicates in
    /// OnActivate filter on.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.IpTrafficSessionStartReport)]
    [ComposerDependency(MessageIdentity.IpTrafficSessionEndReport)]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The derrived class supports IDisposable.")]
    public class ServiceActivationInformationComposer : NORRIRA.InformationElement.ServiceActivationInformationComposer
    {
        /// <summary>
        /// Holds the kind of the session whose start was last handled and is null when no start is
        /// pending. The start handlers set it and OnSessionEndReport clears it after a successful
        /// decode. A second start before an end overwrites it, so only the later session gets an
        /// end record.
        /// </summary>
        private SessionType activeSession;

        /// <summary>
        /// Builds a task that accepts either a session start or a session end report, checking the
        /// message identity before handing each one to its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SessionStartReport>(msg => msg.IsMessage(MessageIdentity.IpTrafficSessionStartReport), OnSessionStartReport),
                ComposerTaskBuilder.Receive<SessionEndReport>(msg => msg.IsMessage(MessageIdentity.IpTrafficSessionEndReport), OnSessionEndReport));
        }

        /// <summary>
        /// Returns a fresh instance whose activeSession is null, so no pending session carries over
        /// into it.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new ServiceActivationInformationComposer();
        }

        /// <summary>
        /// Only an exact leading slash counts, checked ordinally. An empty string becomes "/", and
        /// a null value throws before any check.
        /// </summary>
        static string GuaranteeStringStartsWithSlash(string value)
        {
            if (value.StartsWith("/", StringComparison.Ordinal))
            {
                return value;
            }

            value = "/" + value;
            return value;
        }

        static Uri CreateUriFromServerAndFilename(string serverName, string filename)
        {
            var uri1 = new Uri(serverName, UriKind.Absolute);
            var uri2 = new Uri(GuaranteeStringStartsWithSlash(filename), UriKind.Relative);
            return new Uri(uri1, uri2);
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            // Nothing happens, and activeSession keeps its value, if decoding fails or the report
            // has no session type. Codes not listed in the switch are ignored in the same way.
            if (msg.TryDecodeMessage() && msg.OptionalsessionType != null)
            {
                switch (msg.OptionalsessionType.SessionType)
                {
                    // Each group of codes selects one handler or session kind, as the inline
                    // comments label them.
                    case 0:
                    case 22:
                        // FTP
                        OnSessionStartReportFtpDownload(msg);
                        break;
                    case 1:
                    case 23:
                        // FTP PUT
                        OnSessionStartReportFtpUpload(msg);
                        break;
                    case 2:
                    case 26:
                        //HTTP
                        OnSessionStartReportHttp(msg);
                        break;
                    case 6:
                        // E-MAIL Receive
                        if (msg.OptionalserverName != null)
                        {
                            CreateEmailReceiveStart(msg.UtcTime, msg.OptionalserverName.serverNameText.stringBuffer.String);
                        }

                        // The session kind is recorded even when the server name is absent. In
                        // that case no start record is created, but the matching end record still
                        // is.
                        activeSession = new SessionType(SessionType.SessionTypeValue.EmailReceive);
                        break;
                    case 7:
                        // E-MAIL Send
                        if (msg.OptionalserverName != null)
                        {
                            CreateEmailSendStart(msg.UtcTime, msg.OptionalserverName.serverNameText.stringBuffer.String);
                        }

                        activeSession = new SessionType(SessionType.SessionTypeValue.EmailSend);
                        break;
                    case 9:
                        // WAP
                        if (msg.OptionalserverName != null)
                        {
                            var serverName = msg.OptionalserverName.serverNameText.stringBuffer.String;

                            const string PrefixToPrepend = "http://";
                            if (!serverName.StartsWith(PrefixToPrepend, StringComparison.Ordinal))
                            {
                                serverName = PrefixToPrepend + serverName;
                            }

                            var uri = new Uri(serverName, UriKind.Absolute);
                            // When the report has no protocol version, 255 is passed in its place.
                            var resourceAndConnectionMode = new WapResourceAndConnectionMode(uri, msg.OptionalwapProtocolVersion != null ? msg.OptionalwapProtocolVersion.protVer : (byte)255);
                            CreateWapStart(msg.UtcTime, resourceAndConnectionMode);
                        }

                        activeSession = new SessionType(SessionType.SessionTypeValue.Wap);
                        break;
                    case 10:
                        // MMS Send                        
                        CreateMmsSendStart(msg.UtcTime);
                        activeSession = new SessionType(SessionType.SessionTypeValue.MmsSend);
                        break;

                    case 11:
                        // MMS Receive
                        CreateMmsReceiveStart(msg.UtcTime);
                        activeSession = new SessionType(SessionType.SessionTypeValue.MmsReceive);
                        break;
                    case 5:
                    case 24:
                        // PING
                        if (msg.OptionalserverName != null)
                        {
                            // A missing session timeout becomes a zero duration. The timeout is
                            // read as milliseconds, so 5000 gives five seconds.
                            var timeoutMs = (msg.OptionalsessionTimeout != null) ? msg.OptionalsessionTimeout.SessionTimeout : 0;
                            var timeout = TimeSpan.FromMilliseconds(timeoutMs);

                            CreatePingStart(msg.UtcTime, new NetworkAddress(msg.OptionalserverName.serverNameText.stringBuffer.String), new Duration(timeout));
                        }

                        activeSession = new SessionType(SessionType.SessionTypeValue.Ping);
                        break;
                    case 13:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                        // RTSP
                        if (msg.OptionalserverName != null && msg.Optionalfilename != null)
                        {
                            var rtspUrl = msg.OptionalserverName.serverNameText.stringBuffer.String;
                            if (!rtspUrl.StartsWith("rtsp://", StringComparison.Ordinal))
                            {
                                rtspUrl = "rtsp://" + rtspUrl;
                            }

                            var serverUri = new Uri(rtspUrl, System.UriKind.Absolute);
                            var fileName = msg.Optionalfilename.fileNameText.stringBuffer.String;

                            if (!fileName.StartsWith("/", StringComparison.Ordinal))
                            {
                                fileName = "/" + fileName;
                            }

                            var relativeUri = new Uri(fileName, UriKind.Relative);
                            CreateStreamingStart(msg.UtcTime, new Uri(serverUri, relativeUri));

                            activeSession = new SessionType(SessionType.SessionTypeValue.Streaming);
                        }
                        else
                        {
                            activeSession = new SessionType(SessionType.SessionTypeValue.Streaming);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// A start record is created only when there is a server name. The session kind is recorded
        /// either way.
        /// </summary>
        private void OnSessionStartReportHttp(SessionStartReport msg)
        {
            if (msg.OptionalserverName != null)
            {
                var serverName = msg.OptionalserverName.serverNameText.stringBuffer.String;

                if (!serverName.StartsWith ("http://", StringComparison.Ordinal))
                {
                    serverName = "http://" + serverName;
                }

                var filename = msg.Optionalfilename != null ? msg.Optionalfilename.fileNameText.stringBuffer.String : string.Empty;

                var httpEndpoint = CreateUriFromServerAndFilename(serverName, filename);
                var resourceAndConnectionMode = new HttpStartValue(httpEndpoint, string.Empty, 0, null);
                CreateHttpStart(msg.UtcTime, resourceAndConnectionMode);
            }

            activeSession = new SessionType(SessionType.SessionTypeValue.Http);
        }

        /// <summary>
        /// Both the server name and the filename are required to build the start record. Without
        /// them only the session kind is recorded.
        /// </summary>
        private void OnSessionStartReportFtpUpload(SessionStartReport msg)
        {
            if (msg.OptionalserverName != null && msg.Optionalfilename != null)
            {
                var filename = msg.Optionalfilename.fileNameText.stringBuffer.String;
                if (!filename.StartsWith("/", StringComparison.Ordinal))
                {
                    filename = "/" + filename;
                }

                var serverName = msg.OptionalserverName.serverNameText.stringBuffer.String;
                if (!serverName.StartsWith("ftp://", StringComparison.Ordinal))
                {
                    serverName = "ftp://" + serverName;
                }

                var serverUri = new Uri(serverName, UriKind.Absolute);
                var fileNameUri = new Uri(filename, System.UriKind.Relative);

                // The session identity arguments are fixed to zero and null here.
                var uriWithSession = new UriAndSessionIdentity(new Uri(serverUri, fileNameUri), 0, null); // We don't get any session identity from the Ip traffic reports
                CreateFtpUploadStart(msg.UtcTime, uriWithSession);
            }

            activeSession = new SessionType(SessionType.SessionTypeValue.FtpUpload);
        }

        private void OnSessionStartReportFtpDownload(SessionStartReport msg)
        {
            if (msg.OptionalserverName != null && msg.Optionalfilename != null)
            {
                var serverName = msg.OptionalserverName.serverNameText.stringBuffer.String;

                if (!serverName.StartsWith("ftp://", StringComparison.Ordinal))
                {
                    serverName = "ftp://" + serverName;
                }

                var serverUri = new Uri(serverName, UriKind.Absolute);

                var filename = msg.Optionalfilename.fileNameText.stringBuffer.String;
                if (!filename.StartsWith("/", StringComparison.Ordinal))
                {
                    filename = "/" + filename;
                }

                var fileNameUri = new Uri(filename, System.UriKind.Relative);

                var uriWithSession = new UriAndSessionIdentity(new Uri(serverUri, fileNameUri), 0, null); // We don't get any session identity from the Ip traffic reports
                CreateFtpDownloadStart(msg.UtcTime, uriWithSession);
            }

            activeSession = new SessionType(SessionType.SessionTypeValue.FtpDownload);
        }

        /// <summary>
        /// Does nothing unless a start is pending. If decoding fails, activeSession is left set, so
        /// a later end report can still close the session. Every end record built here carries
        /// ServiceStatus.Successful.
        /// </summary>
        private void OnSessionEndReport(SessionEndReport msg)
        {
            if (activeSession != null)
            {
                if (msg.TryDecodeMessage())
                {
                    var sessionType = activeSession.Type;

                    switch (sessionType)
                    {
                        case SessionType.SessionTypeValue.FtpDownload:
                            {
                                // A missing FTP file size is reported as zero bytes.
                                var ftpValueAndSessionId = new FileSizeAndSessionIdentity(ServiceStatus.Successful, new FileSize((msg.OptionalftpFileSize != null) ? msg.OptionalftpFileSize.FtpFileSize : 0, NORRIRA.DataModel.Unit.Bytes), 0, null);
                                CreateFtpDownloadEnd(msg.UtcTime, ftpValueAndSessionId);
                                break;
                            }
                        case SessionType.SessionTypeValue.FtpUpload:
                            {
                                var ftpValueAndSessionId = new FileSizeAndSessionIdentity(ServiceStatus.Successful, new FileSize((msg.OptionalftpFileSize != null) ? msg.OptionalftpFileSize.FtpFileSize : 0, NORRIRA.DataModel.Unit.Bytes), 0, null);
                                CreateFtpUploadEnd(msg.UtcTime, ftpValueAndSessionId);
                                break;
                            }

                        case SessionType.SessionTypeValue.Http:
                            {
                                // The total is the text size plus the image size, and only when
                                // both are present. For example, 1200 and 800 give 2000 bytes. If
                                // either is missing, the total is zero.
                                var fileSize = new FileSize((msg.OptionalhttpTextSize != null && msg.OptionalhttpImageSize != null) ? msg.OptionalhttpTextSize.HttpTextSize + msg.OptionalhttpImageSize.HttpImageSize : 0u, NORRIRA.DataModel.Unit.Bytes);
                                var httpValueAndSessionId = new FileSizeAndSessionIdentity(ServiceStatus.Successful, fileSize, 0, null);
                                CreateHttpEnd(msg.UtcTime, httpValueAndSessionId);
                                break;
                            }

                        case SessionType.SessionTypeValue.Ping:
                            // All five ping statistics must be present. Otherwise no end record is
                            // created, but activeSession is still cleared below.
                            if (msg.OptionalpingMaxDelay != null && msg.OptionalpingMinDelay != null && msg.OptionalpingMeanDelay != null && msg.OptionalpingSuccessCount != null && msg.OptionalpingFailCount != null)
                            {
                                // Delays are read as milliseconds.
                                var maxDelay = new Duration(TimeSpan.FromMilliseconds(msg.OptionalpingMaxDelay.PingMaxDelay));
                                var minDelay = new Duration(TimeSpan.FromMilliseconds(msg.OptionalpingMinDelay.PingMinDelay));
                                var meanDelay = new Duration(TimeSpan.FromMilliseconds(msg.OptionalpingMeanDelay.PingMeanDelay));
                                var successCount = msg.OptionalpingSuccessCount.PingSuccessCount;
                                var failCount = msg.OptionalpingFailCount.PingFailCount;
                                var resultInfo = new PingResultInformation(maxDelay, minDelay, meanDelay, (int)successCount, (int)failCount);
                                CreatePingEnd(msg.UtcTime, ServiceStatus.Successful, resultInfo);
                            }

                            break;

                        case SessionType.SessionTypeValue.Wap:
                            {
                                // This is the same sum-or-zero rule as for HTTP, applied to the
                                // WAP text and image sizes.
                                var fileSize = new FileSize((msg.OptionalwapTextSize != null && msg.OptionalwapImageSize != null) ? (msg.OptionalwapTextSize.WapTextSize + msg.OptionalwapImageSize.WapImageSize) : 0u, NORRIRA.DataModel.Unit.Bytes);
                                CreateWapEnd(msg.UtcTime, ServiceStatus.Successful, fileSize);
                                break;
                            }

                        case SessionType.SessionTypeValue.MmsSend:
                            {
                                CreateMmsSendEnd(msg.UtcTime, ServiceStatus.Successful);
                                break;
                            }

                        case SessionType.SessionTypeValue.MmsReceive:
                            {
                                CreateMmsReceiveEnd(msg.UtcTime, ServiceStatus.Successful);
                                break;
                            }

                        case SessionType.SessionTypeValue.Streaming:
                            {
                                // Unlike the FTP, HTTP and WAP cases, a missing size yields
                                // FileSize.InvalidValue rather than zero, and no unit is given.
                                var fileSize = msg.OptionalstreamingFileSize != null ? new FileSize(msg.OptionalstreamingFileSize.StreamingFileSize) : FileSize.InvalidValue;
                                StreamingEndValue streamingEndValue = new StreamingEndValue(ServiceStatus.Successful, 0, fileSize);
                                CreateStreamingEnd(msg.UtcTime, streamingEndValue);
                                break;
                            }

                        case SessionType.SessionTypeValue.EmailReceive:
                            CreateEmailReceiveEnd (msg.UtcTime, ServiceStatus.Successful);
                            break;
                        case SessionType.SessionTypeValue.EmailSend:
                            CreateEmailSendEnd (msg.UtcTime, ServiceStatus.Successful);
                            break;
                    }

                    // The pending session is cleared after any decoded end report, including one
                    // whose case created nothing, so the next end report without a new start is
                    // ignored.
                    activeSession = null;
                }
            }
        }
    }
}
