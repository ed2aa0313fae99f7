/*
 * Downloads a WAP page and the pages it references, through a WAP stack wrapper, as one data
 * service session. Start works out the destination and session mode from the settings, builds the
 * request header and seeds a URL queue with the internal URL. Inside Execute it registers a local
 * port, connects, and drains the queue with GetPage, parsing each body so that newly found
 * references are added to the queue. The wrapper's Connect and Get report back through callbacks
 * (OnConnect, OnConnectRedirect, OnReply), which fill instance fields and call sessionContext.Done
 * while the calling code blocks in sessionContext.Wait. The fields m_content, m_contentType,
 * m_encoding and m_currentUrl carry each reply from its callback to the loop, so one reply must be
 * used before the next Get is issued.
 */
using System;
using NORRIRA.DataModel;
using ErrorCauseIdentities = NORRIRA.IdentityRepository.ErrorCauseIdentity;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Frames.Data;
using WAPStack;
using static WAPStack.WPSClient;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Crawl state (queue, seen set, header, connect redirect) lives on the instance and is cleared
    /// or rewritten at the start of each Start call.
    /// </summary>
    [Serializable]
    public class WapGetExecuter : DataServiceExecuterBase<WapGetSettings, WapGetSessionResult>, IWapGetExecuter
    {
        /// <summary>
        /// Sent on every connect and get as the first part of m_header; it already ends in CRLF,
        /// and SetHeader appends the user agent after it.
        /// </summary>
        private const string AcceptHeader = "Accept: application/vnd.wap.wmlc,text/vnd.wap.wml,text/html,application/vnd.wap.xhtml+xml,application/xhtml+xml,image/gif,image/jpeg,image/vnd.wap.wbmp,audio/mpeg,image/bmp,image/png,image/cvg,image/svg+xml\r\n";
        /// <summary>
        /// HTTP status codes checked in OnReply: 200 is a page to parse, and the listed 3xx codes
        /// (306 is not among them) are handled as redirects.
        /// </summary>
        private const int HttpOk200 = 200;
        private const int MultipleChoices300 = 300;
        private const int MovedPermanently301 = 301;
        private const int Found302 = 302;
        private const int SeeOther303 = 303;
        private const int NotModified304 = 304;
        private const int UseProxy305 = 305;
        private const int TemporaryRedirect307 = 307;
        /// <summary>
        /// Body of the latest reply after DecodeContent; binary WML arrives here already converted
        /// to UTF-8 text.
        /// </summary>
        private byte[] m_content;
        /// <summary>
        /// Media type of the latest reply with any charset parameter removed, passed to the parser
        /// with m_content.
        /// </summary>
        private string m_contentType;
        private Encoding m_encoding;
        /// <summary>
        /// Page being downloaded; GetPage sets it so references found while parsing resolve against
        /// the page they came from.
        /// </summary>
        private Uri m_currentUrl;
        /// <summary>
        /// True until the first page returns; while true, a non-redirect error status in OnReply
        /// fails the session instead of being skipped.
        /// </summary>
        private bool m_isMainPage;
        /// <summary>
        /// Every URL ever queued, used as a set so a page is queued at most once even when it is
        /// linked or redirected to many times.
        /// </summary>
        private Dictionary<Uri, Uri> m_uniqueUrls;
        /// <summary>
        /// URLs still to fetch, in the order they were found.
        /// </summary>
        private Queue<Uri> m_urlQueue;
        private IWinWapWapWrapper m_wapWrapper;

        // The constructor stood nowhere; written from DataFactory, its caller.
        public WapGetExecuter(Identity instanceIdentity, DataServiceMediator mediator, IWinWapWapWrapper wapWrapper)
            : base(instanceIdentity, mediator, ServiceIdentity.WapGet)
        {
            m_wapWrapper = wapWrapper;
        }
        /// <summary>
        /// Accept plus User-Agent lines built by SetHeader, sent with Connect and every Get.
        /// </summary>
        private string m_header;
        /// <summary>
        /// Set true by OnConnect on success and false by OnConnectRedirect; Connect reads it after
        /// Wait to choose between proceeding and reconnecting.
        /// </summary>
        private bool m_isConnected;
        /// <summary>
        /// Target given by the last connect redirect; a non-empty value also makes the finally
        /// block in Start delete its route.
        /// </summary>
        private string m_connectRedirectAddress;
        private ushort m_connectRedirectPort;
        /// <summary>
        /// Body of the first page the loop handles, returned in the session result.
        /// </summary>
        private byte[] m_downloadedMainPage;

        /// <summary>
        /// Runs one session: builds connection parameters and queue, then downloads pages until the
        /// queue empties or a step fails, and always unregisters the port in the end.
        /// </summary>
        public override WapGetSessionResult Start(SessionContext<WapGetSettings> sessionContext)
        {
            NetworkAddress destinationIPAddress;
            ushort destinationPort;
            SessionMode mode;
            GetConnectionParameters(sessionContext.Settings.InternalUrl, sessionContext.Settings.ConnectionMode,
                sessionContext.Settings.GatewayAddress, sessionContext.Settings.GatewayPort, sessionContext.Settings.ProxyAddress, sessionContext.Settings.ProxyPort,
                out destinationIPAddress, out destinationPort, out mode);
            // Fallbacks returned when no page is handled, for example when the connect fails.
            string contentType = string.Empty;
            Encoding encoding = Encoding.Default;

            SetHeader(sessionContext.Settings.UserAgent);

            // Clearing both collections keeps URLs from an earlier session from being skipped as
            // already seen or fetched again.
            m_uniqueUrls.Clear();
            m_urlQueue.Clear();
            AddUrl(sessionContext.Settings.InternalUrl, sessionContext.Settings.InternalUrl);
            // The lambda receives the local addresses, the resolved destination and a helper that
            // counts payload bytes and transfer time for the result.
            return Execute(sessionContext, destinationIPAddress, (localIPAddresses, destinationIPAddress_, helper) =>
            {
                PortEntry port = GetPort(sessionContext.Settings.ConnectionMode, localIPAddresses.GetBindingAddress(destinationIPAddress_), sessionContext.SessionIdentity);
                try
                {
                    this.Mediator.TriggerRegisterPorts(new List<PortEntry> { port });
                    bool connected = false;
                    try
                    {
                        // The proxy flag is true only when the proxy address text is non-empty; an
                        // InvalidOperationException from the wrapper is turned into a
                        // connect-failure error.
                        connected = Connect(sessionContext, localIPAddresses.GetBindingAddress(destinationIPAddress_), (ushort)port.Port,
                            destinationIPAddress_, destinationPort, mode, m_header, !string.IsNullOrEmpty(sessionContext.Settings.ProxyAddress.ToString()));
                    }
                    catch (InvalidOperationException ex)
                    {
                        string errorDescription = string.Format(CultureInfo.InvariantCulture, NORRIRA.Equipment.Data.Properties.Resources.ErrorGenericFormat, NORRIRA.Equipment.Data.Properties.Resources.FailedToConnect, ex.Message);
                        ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.WapConnectFailure), errorDescription));
                    }

                    var htmlParser = new HtmlParser(true);
                    // Bytes counted by the parser feed the payload counter that OnPeriodicReport
                    // and the final Transfer read.
                    htmlParser.DataTransferred += (bytesReceived) =>
                    {
                        helper.PayloadDataCounter += bytesReceived;
                    };

                    htmlParser.ReferenceFound += foundReference =>
                    {
                        AddUrl(m_currentUrl, foundReference);
                    };

                    m_isMainPage = true;
                    // The assignment inside the condition ends the loop as soon as a GetPage
                    // returns false, after a refused Get or a failed Wait, without dequeuing more
                    // URLs.
                    while (connected && m_urlQueue.Count > 0 && (connected = GetPage(sessionContext, (m_urlQueue.Dequeue()).EscapeUri())))
                    {
                        // Only the first page handled is kept, with its content type and encoding,
                        // for the session result.
                        if (m_isMainPage)
                        {
                            m_isMainPage = false;
                            m_downloadedMainPage = m_content;
                            contentType = m_contentType;
                            encoding = m_encoding;
                        }

                        using (var stream = new MemoryStream(m_content))
                        {
                            htmlParser.Parse(stream, m_contentType, m_encoding);
                        }

                        // In SolsarenOverUdp mode, while pages remain, the port is swapped for
                        // each further page: the old one is unregistered, a new free one is
                        // registered and the wrapper is told to use it.
                        if (m_urlQueue.Count > 0 && sessionContext.Settings.ConnectionMode == WapConnectionMode.SolsarenOverUdp)
                        {
                            this.Mediator.TriggerUnregisterPorts(new List<PortEntry>() { port });
                            port = GetPort(sessionContext.Settings.ConnectionMode, localIPAddresses.GetBindingAddress(destinationIPAddress_), sessionContext.SessionIdentity);
                            this.Mediator.TriggerRegisterPorts(new List<PortEntry> { port });
                            m_wapWrapper.SetLocalPort((ushort)port.Port);
                        }
                    }

                    // Reported at 100 once the loop ends, whether the queue emptied or a page step
                    // returned false.
                    sessionContext.ReportProgress(new ProgressReport(100));

                    if (!m_wapWrapper.Disconnect())
                    {
                        ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.WapDisconnectFailure), NORRIRA.Equipment.Data.Properties.Resources.FailedToDisconnect));
                    }
                }
                catch (ServiceExecutionException)
                {
                    // A failed disconnect here hands a disconnect error to ReportErrorAndThrow
                    // before the original exception can be rethrown.
                    if (!m_wapWrapper.Disconnect())
                    {
                        ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.WapDisconnectFailure), NORRIRA.Equipment.Data.Properties.Resources.FailedToDisconnect));
                    }

                    throw;
                }
                catch (OperationCanceledException)
                {
                    // Cancellation follows the same path: disconnect first, then rethrow the
                    // cancellation.
                    if (!m_wapWrapper.Disconnect())
                    {
                        ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.WapDisconnectFailure), NORRIRA.Equipment.Data.Properties.Resources.FailedToDisconnect));
                    }

                    throw;
                }
                finally
                {
                    // Unregisters whichever port is current, which may be the replacement taken in
                    // the UDP loop rather than the first one.
                    this.Mediator.TriggerUnregisterPorts(new List<PortEntry>() { port });
                    // A connect redirect added a route to its target in Connect; that route is
                    // deleted here.
                    if (!string.IsNullOrEmpty(m_connectRedirectAddress))
                    {
                        var connectRedirectAddress = TryResolveOrReportError(sessionContext, new NetworkAddress(m_connectRedirectAddress));
                        this.Mediator.DeleteRoute(connectRedirectAddress);
                    }
                }

                // Payload and transfer time come from the helper; the content and its type and
                // encoding come from the first page only.
                return new WapGetSessionResult(new Transfer(helper.Payload, helper.Transfertime), sessionContext.Settings.InternalUrl, m_downloadedMainPage, contentType, encoding);
            });
        }

        /// <summary>
        /// Registers this instance as the IWapGetExecuter and lists both the WAP get service and
        /// the invalid-redirection error identity it can raise.
        /// </summary>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IWapGetExecuter>(this);
            services.Add(ServiceIdentity);
            services.Add(ServiceIdentity.InvalidHttpRedirectionError);
        }

        /// <summary>
        /// Each periodic frame carries the payload bytes counted so far, in bytes.
        /// </summary>
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            WriteCallback?.Invoke(new WapGetFrame(new FileSize(dataSessionResultHelper.PayloadDataCounter, Unit.B)));
        }

        /// <summary>
        /// Errors of this executer are reported as WapGetErrorFrame.
        /// </summary>
        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            ReportError<TSetting, WapGetErrorFrame>(sessionContext, error);
        }

        /// <summary>
        /// Maps the connection mode to destination, port and session mode: GatewayHttpSolsaren uses
        /// the gateway in CL mode, SolsarenOverTcp uses the gateway in CO mode, and SolsarenOverUdp
        /// uses the proxy if one is set or else the URL host with port 0. Any other mode leaves
        /// null, 0 and CL.
        /// </summary>
        private static void GetConnectionParameters(Uri url, WapConnectionMode connectionMode, NetworkAddress gatewayAddress, IPPort gatewayPort, NetworkAddress proxyAddress, IPPort proxyPort,
            out NetworkAddress destinationAddress, out ushort destinationPort, out SessionMode mode)
        {
            destinationAddress = null;
            destinationPort = 0;

            mode = SessionMode.WPS_MODE_CL;
            switch (connectionMode)
            {
                case WapConnectionMode.GatewayHttpSolsaren:
                    mode = SessionMode.WPS_MODE_CL;
                    destinationAddress = gatewayAddress;
                    destinationPort = (ushort)gatewayPort.Port;
                    break;

                case WapConnectionMode.SolsarenOverTcp:
                    mode = SessionMode.WPS_MODE_CO;
                    destinationAddress = gatewayAddress;
                    destinationPort = (ushort)gatewayPort.Port;
                    break;

                case WapConnectionMode.SolsarenOverUdp:
                    mode = SessionMode.WPS_MODE_CL;
                    // The proxy counts as absent when its text form is empty.
                    if (string.IsNullOrEmpty(proxyAddress.ToString()))
                    {
                        destinationAddress = new NetworkAddress(url.Host);
                        destinationPort = 0;
                    }
                    else
                    {
                        destinationAddress = proxyAddress;
                        destinationPort = (ushort)proxyPort.Port;
                    }

                    break;
            }
        }

        /// <summary>
        /// SolsarenOverUdp gets a free TCP port tagged Http; the two gateway modes get a free UDP
        /// port tagged WapWap2 for SolsarenOverTcp or WapWap otherwise. Any other mode returns
        /// null.
        /// </summary>
        private static PortEntry GetPort(WapConnectionMode connectionMode, IPAddress localIPAddress, int sessionIdentity)
        {
            PortEntry port = null;
            if (connectionMode == WapConnectionMode.SolsarenOverUdp)
            {
                port = new PortEntry(IPPortSelector.GetFreeTcpPorts(1, localIPAddress)[0], TransportType.Tcp, NORRIRA.Decoder.Messages.Data.ServiceType.Http, sessionIdentity);
            }
            else if (connectionMode == WapConnectionMode.GatewayHttpSolsaren || connectionMode == WapConnectionMode.SolsarenOverTcp)
            {
                var serviceType = connectionMode == WapConnectionMode.SolsarenOverTcp ? NORRIRA.Decoder.Messages.Data.ServiceType.WapWap2 : NORRIRA.Decoder.Messages.Data.ServiceType.WapWap;
                port = new PortEntry(IPPortSelector.GetFreeUdpPorts(1, localIPAddress)[0], TransportType.Udp, serviceType, sessionIdentity);
            }

            return port;
        }

        /// <summary>
        /// Adds the "User-Agent: " prefix unless the text already starts with it, compared
        /// case-insensitively: "Foo/1.0" becomes "User-Agent: Foo/1.0" and "user-agent: Foo" is
        /// kept. A null or empty agent leaves only the Accept line followed by a space and CRLF.
        /// </summary>
        private void SetHeader(string userAgent)
        {
            if (!string.IsNullOrEmpty(userAgent))
            {
                userAgent = !userAgent.StartsWith("User-Agent", true, CultureInfo.CurrentCulture) ? string.Format(CultureInfo.InvariantCulture, "User-Agent: {0}", userAgent) : userAgent;
            }

            m_header = string.Format(CultureInfo.InvariantCulture, "{0} {1}\r\n", AcceptHeader, userAgent);
        }

        /// <summary>
        /// Starts the wrapper connect and blocks in Wait until OnConnect or OnConnectRedirect calls
        /// Done, then returns true only for a completed connect.
        /// </summary>
        private bool Connect(SessionContext<WapGetSettings> sessionContext, IPAddress localIPAddress, ushort localPort, IPAddress proxyAddress, ushort proxyPort, SessionMode mode, string sessionHeader, bool useProxy)
        {
            bool result = m_wapWrapper.Connect(localIPAddress, localPort, proxyAddress, proxyPort, mode, sessionHeader, useProxy,
                (cc, s) => OnConnect(sessionContext, cc, s),
                (address, port) => OnConnectRedirect(sessionContext, address, port));
            if (result)
            {
                // Wait returning false makes the connect count as failed without an error report
                // here.
                if (!sessionContext.Wait())
                {
                    result = false;
                }
                else if (!m_isConnected)
                {
                    // A connect redirect ends the current connection before trying again at the
                    // new address.
                    result = m_wapWrapper.Disconnect();
                    if (!result)
                    {
                        ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.WapDisconnectFailure), NORRIRA.Equipment.Data.Properties.Resources.FailedToDisconnect));
                    }
                    else
                    {
                        // The route moves from the old destination to the resolved redirect target
                        // before reconnecting.
                        Mediator.DeleteRoute(proxyAddress);
                        proxyAddress = TryResolveOrReportError(sessionContext, new NetworkAddress(m_connectRedirectAddress));
                        Mediator.AddRoute(proxyAddress);
                        // Recursion follows chained redirects, each using the latest address and
                        // port stored by OnConnectRedirect.
                        result = Connect(sessionContext, localIPAddress, localPort, proxyAddress, m_connectRedirectPort, mode, sessionHeader, useProxy);
                    }
                }
            }
            else
            {
                // The wrapper refusing to start the connect is reported as a connect failure.
                ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.WapConnectFailure), NORRIRA.Equipment.Data.Properties.Resources.FailedToConnect));
            }

            return result;
        }

        private bool GetPage(SessionContext<WapGetSettings> sessionContext, Uri url)
        {
            Tracer.Write(TraceCategory.Wap, TraceEventType.Information, "Downloading {0}...", url);
            m_currentUrl = url;
            // Counts pages already handled out of all URLs seen, not counting the current one:
            // with 4 URLs seen and 1 still queued after dequeuing, (4 - 1 - 1) / 4 * 100 = 50.
            double progress = ((double)(m_uniqueUrls.Count - m_urlQueue.Count - 1) / m_uniqueUrls.Count) * 100;
            string statusText = string.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Data.Properties.Resources.DownloadingStringFormat, url);
            sessionContext.ReportProgress(new ProgressReport((int)progress, statusText));
            // The reply arrives through OnReply, which decodes the body into the shared fields
            // before Done releases the Wait below.
            bool result = m_wapWrapper.Get(url, m_header, (status, data, contentType, headers) => OnReply(sessionContext, status, data, contentType, headers), OnProgress);

            if (result)
            {
                // Only a started Get waits; a false from Get is returned at once and ends the
                // download loop.
                if (!sessionContext.Wait())
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Relative URLs are made absolute against the base first, so duplicates are detected on
        /// the absolute form.
        /// </summary>
        private void AddUrl(Uri baseUrl, Uri url)
        {
            url = !url.IsAbsoluteUri ? baseUrl.GetAbsoluteUri(url) : url;
            if (!m_uniqueUrls.ContainsKey(url))
            {
                m_uniqueUrls.Add(url, url);
                m_urlQueue.Enqueue(url);
            }
        }

        /// <summary>
        /// Returns the absolute URI from the Location header of a redirect reply; a missing or
        /// relative Location goes to the error report instead.
        /// </summary>
        private Uri FindRedirection(SessionContext<WapGetSettings> sessionContext, string httpHeader)
        {
            // Groups[1] is the LOCATION group, the only capture group, holding the text up to the
            // first whitespace after "Location:" on any line.
            Regex regex = new Regex(@"Location:\s*(?<LOCATION>\S*)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            var match = regex.Match(httpHeader);
            Uri uri = null;
            if (match.Success && Uri.TryCreate(match.Groups[1].Value, UriKind.Absolute, out uri))
            {
                return uri;
            }

            Tracer.Write(TraceCategory.Data, TraceEventType.Warning, "Unable to find URI in http header:\r\n{0}", httpHeader);
            ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.WapFailure),
                string.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Data.Properties.Resources.ErrorGenericFormat, NORRIRA.Equipment.Data.Properties.Resources.FailedToFindLocationInHeader, httpHeader)));

            return uri;
        }

        /// <summary>
        /// Splits the content type into media type and charset, picks the encoding, and stores the
        /// body in m_content; it returns false when the charset is unknown or WML conversion fails.
        /// </summary>
        private bool DecodeContent(byte[] data, string contentType)
        {
            bool result = true;

            // The charset value must be in quotes: "text/html; charset='iso-8859-1'" gives type
            // text/html and encoding iso-8859-1, while an unquoted charset leaves the encoding at
            // UTF-8.
            var regex = new Regex(@"(?<TYPE>[a-z]+/[a-zA-Z0-9\+\.]+)\s*;?\s*(?<CHARSET>(?i)charset\s*=\s*('|"")(?<CHARSETVALUE>\S*)('|""))?");
            var match = regex.Match(contentType);
            m_encoding = Encoding.UTF8;
            m_contentType = contentType;
            if (match.Success)
            {
                Group type = match.Groups["TYPE"];
                if (type != null && type.Success)
                {
                    m_contentType = type.Value;
                }

                var charset = match.Groups["CHARSETVALUE"];
                if (charset != null && charset.Success)
                {
                    try
                    {
                        // An unknown charset name throws ArgumentException, leaving m_encoding at
                        // UTF-8 and the result false.
                        m_encoding = Encoding.GetEncoding(charset.Value);
                    }
                    catch (ArgumentException ex)
                    {
                        result = false;
                        Tracer.Write(TraceCategory.Data, TraceEventType.Warning, "Failed to detect an encoding: {0}", ex);
                    }
                }
            }

            // Binary WML is converted to a string by WBXML2WML.ByteArrayToString, stored as UTF-8
            // bytes and relabelled text/vnd.wap.wml for the parser.
            if (m_contentType == @"application/vnd.wap.wml")
            {
                m_encoding = Encoding.UTF8;
                m_contentType = @"text/vnd.wap.wml";

                try
                {
                    m_content = m_encoding.GetBytes(WBXML2WML.ByteArrayToString(data));
                }
                catch (Exception ex)
                {
                    result = false;
                    Tracer.Write(TraceCategory.Data, TraceEventType.Warning, "Failed to decode WML content: {0}", ex.ToString());
                }
            }
            else
            {
                m_content = data;
            }

            return result;
        }

        private void OnConnect(SessionContext<WapGetSettings> sessionContext, ConnectCode connectCode, string description)
        {
            // Only WPS_CC_OK marks the session connected and releases the Wait in Connect; any
            // other code is reported with the wrapper's description.
            if (connectCode == ConnectCode.WPS_CC_OK)
            {
                m_isConnected = true;
                sessionContext.Done();
            }
            else
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.WapConnectFailure), description));
            }
        }

        private void OnConnectRedirect(SessionContext<WapGetSettings> sessionContext, string address, ushort port)
        {
            // Stores the new target and releases the Wait; Connect then sees m_isConnected false
            // and reconnects there.
            m_isConnected = false;
            m_connectRedirectAddress = address;
            m_connectRedirectPort = port;
            sessionContext.Done();
        }

        private void OnReply(SessionContext<WapGetSettings> sessionContext, int status, byte[] data, string contentType, string headers)
        {
            // Decoding runs before the status is checked, so even error bodies are decoded and
            // available for the trace below.
            bool decodingSuccessful = DecodeContent(data, contentType);
            switch (status)
            {
                case HttpOk200:
                    // A 200 whose body could not be decoded fails the session rather than passing
                    // bad content to the parser.
                    if (decodingSuccessful)
                    {
                        sessionContext.Done();
                    }
                    else
                    {
                        ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.Unknown),
                            string.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Data.Properties.Resources.ErrorGenericFormat, NORRIRA.Equipment.Data.Properties.Resources.FailedToDecodeWapContent, contentType)));
                    }
                    break;

                case MultipleChoices300:
                case MovedPermanently301:
                case Found302:
                case SeeOther303:
                case NotModified304:
                case UseProxy305:
                case TemporaryRedirect307:
                    // The target is queued through AddUrl, so a target already seen is not fetched
                    // again; Done lets the loop go on with the next queued URL.
                    var redirectedUri = FindRedirection(sessionContext, headers);
                    if (redirectedUri != null)
                    {
                        AddUrl(redirectedUri, redirectedUri);
                        sessionContext.Done();
                    }
                    else
                    {
                        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentities.InvalidHttpRedirectionError, "Invalid redirection"));
                    }
                    break;

                default:
                    // Any other status fails the session only for the first page; for later pages
                    // the reply is accepted and the loop goes on.
                    if (m_isMainPage)
                    {
                        // Falls back to the raw data when m_content has not been set yet.
                        Tracer.Write(TraceCategory.Data, TraceEventType.Verbose, "HTTP Status code: {0}\r\n{1}", status, m_encoding.GetString(m_content ?? data));
                        ReportErrorAndThrow(sessionContext, new ErrorCause(WapGetErrorCause.Create(WapGetErrorType.WapFailure),
                            string.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Data.Properties.Resources.ErrorGenericFormat, NORRIRA.Equipment.Data.Properties.Resources.ServerReturnedHttpStatusCode, status)));
                    }
                    else
                    {
                        sessionContext.Done();
                    }
                    break;
            }
        }

        private void OnProgress(ProgressId id, int dataSize, ushort port)
        {
        }
    }
}
