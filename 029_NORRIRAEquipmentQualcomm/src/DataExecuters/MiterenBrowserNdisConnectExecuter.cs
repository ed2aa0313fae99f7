/*
 * Drives an NDIS connect or disconnect by talking HTTP to a web page whose addresses, methods,
 * headers, bodies and marker texts all come from EquipmentSR resources. NdisConnect and
 * NdisDisconnect follow the same sequence: a GET reads the page state and a token, an optional 'L'
 * POST is sent when the page asks for it, then a 'C' or 'D' POST, then GET polling about once a
 * second for up to 20 seconds until the wanted state shows or an error occurs. Within one
 * operation, every request shares a single CookieContainer, and every helper raises a shared error
 * flag that stops further polling.
 */
namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Net;
    using Core.Trace;
    using Data;
    using IdentityRepository;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using ServiceModel;
    using Services.Settings;

    /// <summary>
    ///     The miteren browser ndis connect executer
    /// </summary>
    public class MiterenBrowserNdisConnectExecuter : EthernetNetworkConnectExecuter
    {
        #region fields

        /// <summary>
        ///     Maximum error message length
        /// </summary>
        private const int MaxErrorLength = 100;

        #endregion

        #region constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="MiterenBrowserNdisConnectExecuter" /> class.
        /// </summary>
        /// <param name="instanceIdentity">ex: WcfServiceCallback.Current.Identity</param>
        /// <param name="mediator">Mediator for communication towards other services and executers.</param>
        /// <param name="deviceName">Device Name</param>
        /// <param name="dhcp">If <c>true</c>, the DHCP stack will be re-enabled after disconnect.</param>
        /// <param name="ignoreSnifferError">If <c>true</c>, exceptions that are thrown by the Sniffer will not cause the connect to fail.</param>
        /// <param name="doNotReleaseDhcp">If <c>true</c>, the <see cref="EthernetNetworkConnectExecuter" /> do not release and renew DHCP address after connect or disconnect.</param>
        public MiterenBrowserNdisConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, string deviceName, bool dhcp, bool ignoreSnifferError, bool doNotReleaseDhcp)
            : base(instanceIdentity, mediator, deviceName, dhcp, ignoreSnifferError, doNotReleaseDhcp)
        {
            // Only this public overload writes the start trace; the internal overload below passes
            // IIPHelpers and INetworkInterfaceFinder straight to the base and writes nothing.
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Success, EquipmentSR.MiterenBrowserConnectStarted);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="MiterenBrowserNdisConnectExecuter" /> class.
        /// </summary>
        /// <param name="instanceIdentity">ex: WcfServiceCallback.Current.Identity</param>
        /// <param name="mediator">Mediator for communication towards other services and executers.</param>
        /// <param name="ipHelpers">IpHelpers</param>
        /// <param name="deviceName">Device Name</param>
        /// <param name="networkInterfaceFinder">INetworkInterfaceFinder</param>
        internal MiterenBrowserNdisConnectExecuter(Identity instanceIdentity, DataServiceMediator mediator, IIPHelpers ipHelpers, string deviceName, INetworkInterfaceFinder networkInterfaceFinder)
            : base(instanceIdentity, mediator, ipHelpers, deviceName, networkInterfaceFinder)
        {
        }

        #endregion

        #region methods

        /// <summary>
        ///     Determines whether this instance can start the specified settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns>
        ///     A <see cref="ValidationResults" /> object containing the <see cref="ValidationResult" /> objects or an empty
        ///     <see cref="ValidationResults" /> object.
        /// </returns>
        public override ValidationResults CanStart(NetworkConnectSettings settings)
        {
            // No settings are checked, so every NetworkConnectSettings value is accepted.
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Success, EquipmentSR.MiterenBrowserCanStart);
            return new ValidationResults();
        }

        /// <summary>
        /// Returns SetActiveScript only when the page reported the connected state before the loop
        /// ended; otherwise it returns Unknown, including after an HTTP error.
        /// </summary>
        protected override ConnectResult NdisConnect(SessionContext<NetworkConnectSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Success, EquipmentSR.MiterenBrowserStartConnect);

            // One container for the whole operation, so cookies received in any response are sent
            // with every later GET and POST.
            CookieContainer cookie = new CookieContainer();
            var loginRequired = false;
            var connected = false;
            var disconnected = false;
            var hasError = false;

            // The returned token is the status-header fragment cut out by GetWebRequest, or an
            // empty string if the request failed; it is reused for both POSTs.
            var token = GetWebRequest(cookie, ref loginRequired, ref connected, ref disconnected, ref hasError);
            // When the first GET failed or already shows the connected state, no POST is sent, and
            // the loop below is skipped at once.
            if (hasError == false && connected == false)
            {
                if (loginRequired == true)
                {
                    PostWebRequest('L', token, cookie, ref hasError);
                }

                Tracer.Write(TraceCategory.Equipment, TraceEventType.Success, loginRequired ? EquipmentSR.MiterenBrowserStepMade : EquipmentSR.MiterenBrowserStepDone);
                // The PostWebRequest return value is ignored; only its error flag affects the rest
                // of the method.
                PostWebRequest('C', token, cookie, ref hasError);
                // The token from this GET is discarded; only the state flags it refreshes matter
                // here.
                GetWebRequest(cookie, ref loginRequired, ref connected, ref disconnected, ref hasError);
            }

            var tickCount = Environment.TickCount;

            var retries = 0;

            // Tick counts are milliseconds, so polling stops after about 20 s. Each pass sleeps
            // 1000 ms first, which allows roughly 20 polls. Example: the state appears on the
            // third poll, so retries ends at 3.
            while (connected == false && hasError == false && Math.Abs(Environment.TickCount - tickCount) < 20000)
            {
                System.Threading.Thread.Sleep(1000);
                GetWebRequest(cookie, ref loginRequired, ref connected, ref disconnected, ref hasError);
                retries++;
            }

            // The trace text is built in pieces: the base outcome, an optional poll count, and an
            // optional error suffix. Example: retries 3 with no error gives outcome + StepExpl +
            // "3" + Tries.
            var state = connected ? EquipmentSR.MiterenBrowserConnected : EquipmentSR.MiterenBrowserFail;
            if (retries > 0)
            {
                state += EquipmentSR.MiterenBrowserStepExpl + retries.ToString(System.Globalization.CultureInfo.InvariantCulture) + EquipmentSR.MiterenBrowserTries;
            }

            if (hasError)
            {
                state += EquipmentSR.MiterenBrowserError;
            }

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Success, state);
            return new ConnectResult(connected ? ConnectMethod.SetActiveScript : ConnectMethod.Unknown);
        }

        /// <summary>
        /// Mirrors NdisConnect, but it waits for the disconnected flag and sends a 'D' POST. The
        /// result is true only when the page reported the disconnected state.
        /// </summary>
        protected override DisconnectResult NdisDisconnect(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Success, EquipmentSR.MiterenBrowserStartDisconnect);

            CookieContainer cookie = new CookieContainer();
            var loginRequired = false;
            var connected = false;
            var disconnected = false;
            var hasError = false;

            var token = GetWebRequest(cookie, ref loginRequired, ref connected, ref disconnected, ref hasError);
            // An already-disconnected page skips the POSTs and the loop, so the method returns a
            // successful result without sending anything.
            if (hasError == false && disconnected == false)
            {
                if (loginRequired == true)
                {
                    PostWebRequest('L', token, cookie, ref hasError);
                }

                Tracer.Write(TraceCategory.Equipment, TraceEventType.Success, loginRequired ? EquipmentSR.MiterenBrowserStepMade : EquipmentSR.MiterenBrowserStepDone);
                PostWebRequest('D', token, cookie, ref hasError);
                GetWebRequest(cookie, ref loginRequired, ref connected, ref disconnected, ref hasError);
            }

            var tickCount = Environment.TickCount;

            var steps = 0;

            // Uses the same 20 s window and 1 s sleep as the connect loop; steps counts the polls.
            while (disconnected == false && hasError == false && Math.Abs(Environment.TickCount - tickCount) < 20000)
            {
                System.Threading.Thread.Sleep(1000);
                GetWebRequest(cookie, ref loginRequired, ref connected, ref disconnected, ref hasError);
                steps++;
            }

            var state = disconnected ? EquipmentSR.MiterenBrowserDisconnected : EquipmentSR.MiterenBrowserFail;
            if (steps > 0)
            {
                state += EquipmentSR.MiterenBrowserStepExpl + steps.ToString(System.Globalization.CultureInfo.InvariantCulture) + EquipmentSR.MiterenBrowserTries;
            }

            if (hasError)
            {
                state += EquipmentSR.MiterenBrowserError;
            }

            Tracer.Write(TraceCategory.Equipment, TraceEventType.Success, state);
            return new DisconnectResult(disconnected);
        }

        /// <summary>
        ///     Called when the object is disposed.
        /// </summary>
        /// <param name="disposing">
        ///     If <c>true</c>, indicates that called by a call to <see cref="IDisposable.Dispose()" /> method.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            // Adds nothing here; all disposal is left to EthernetNetworkConnectExecuter.
            base.OnDispose(disposing);
        }

        /// <summary>
        ///     Gets the web request.
        /// </summary>
        /// <param name="cookie">Cookie</param>
        /// <param name="loginRequired">If <c>true</c>, login required.</param>
        /// <param name="connected">If <c>true</c>, connected.</param>
        /// <param name="disconnected">If <c>true</c>, disconnected.</param>
        /// <param name="error">if set to <c>true</c> [error].</param>
        /// <returns>result web request</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Catch 'em all")]
        private static string GetWebRequest(CookieContainer cookie, ref bool loginRequired, ref bool connected, ref bool disconnected, ref bool error)
        {
            HttpWebRequest req = null;
            HttpWebResponse resp = null;

            // The target URI and HTTP method both come from resources, so this method issues
            // whatever request EquipmentSR defines.
            req = (HttpWebRequest)WebRequest.Create(new Uri(EquipmentSR.MiterenBrowserRequest));
            // Stops the request from waiting for a 100-Continue reply from the server.
            req.ServicePoint.Expect100Continue = false;
            req.Method = EquipmentSR.MiterenBrowserMethod;
            req.CookieContainer = cookie;

            string status = string.Empty;
            var success = true;
            // The three state flags are reset on every call, so their values always reflect the
            // latest successful response. On failure they stay false. The error flag is only ever
            // set to true here, never cleared.
            loginRequired = false;
            connected = false;
            disconnected = false;

            try
            {
                resp = (HttpWebResponse)req.GetResponse();
            }
            catch (Exception e)
            {
                success = false;
                error = true;
                var msg = e.ToString();
                // Only the first MaxErrorLength (100) characters of the exception text are traced.
                // Example: a 250-character e.ToString() is cut to 100; a 60-character one is kept
                // whole.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, EquipmentSR.MiterenBrowserException + msg.Substring(0, msg.Length > MaxErrorLength ? MaxErrorLength : msg.Length));
            }

            if (success)
            {
                // The token is taken from the response header block, not from the body.
                status = resp.Headers.ToString();
                int pos = status.IndexOf(EquipmentSR.MiterenBrowserStringStarter, StringComparison.Ordinal);
                if (pos >= 0)
                {
                    // Skips ten characters from the start of the marker match, then looks for the
                    // next '-'. The token runs from just after that '-' up to the next '\r'.
                    pos += 10;
                    pos = status.IndexOf('-', pos);
                    if (pos >= 0)
                    {
                        pos++;
                        int end = status.IndexOf('\r', pos);
                        // Example: '-' at index 40 and '\r' at index 52 give the 11 characters at
                        // 41..51. If the marker, the '-' or a non-empty span is missing, the whole
                        // header string is returned as the token.
                        if (end > pos)
                        {
                            status = status.Substring(pos, end - pos);
                        }
                    }
                }
                
                var page = string.Empty;
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    page = sr.ReadToEnd();
                }

                // The body alone decides the three flags; the return value is the login-required
                // marker check.
                loginRequired = ParseWebPageGet(page, ref connected, ref disconnected);
            }

            return status;
        }

        /// <summary>
        ///     Posts the web request.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="token">The token.</param>
        /// <param name="cookie">Cookie</param>
        /// <param name="error">Error</param>
        /// <returns>True or False.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Catch 'em all")]
        private static bool PostWebRequest(char action, string token, CookieContainer cookie, ref bool error)
        {
            HttpWebRequest req = null;
            HttpWebResponse resp = null;

            // The request address and all header values come from resources. Only the content type
            // and body depend on the action character.
            req = (HttpWebRequest)WebRequest.Create(new Uri(EquipmentSR.MiterenBrowserPostRequest));
            req.ServicePoint.Expect100Continue = false;
            req.Method = EquipmentSR.MiterenBrowserPostMethod;
            req.Host = EquipmentSR.MiterenBrowserPostHost;
            req.UserAgent = EquipmentSR.MiterenBrowserPostAgent;
            req.Accept = EquipmentSR.MiterenBrowserPostAccept;
            // 'C' and 'D' get the second content type; 'L' and any other character get the first.
            if (action != 'C' && action != 'D')
            {
                req.ContentType = EquipmentSR.MiterenBrowserPostContentOne;
            }
            else
            {
                req.ContentType = EquipmentSR.MiterenBrowserPostContentTwo;
            }
            
            req.Referer = EquipmentSR.MiterenBrowserPostReferer;
            req.CookieContainer = cookie;
            req.KeepAlive = true;

            // The body is written and the stream closed before GetResponse is called. A character
            // other than 'L', 'C' or 'D' writes an empty body.
            using (StreamWriter wr = new StreamWriter(req.GetRequestStream()))
            {
                switch (action)
                {
                    case 'L':
                        wr.Write(EquipmentSR.MiterenBrowserPostPartOne + token + EquipmentSR.MiterenBrowserPostPartTwo);
                        break;
                    case 'D':
                        wr.Write(EquipmentSR.MiterenBrowserPartFour + token);
                        break;
                    case 'C':
                        wr.Write(EquipmentSR.MiterenBrowserPartFive + token);
                        break;
                }
            }

            var success = true;
            try
            {
                resp = (HttpWebResponse)req.GetResponse();
            }
            catch (Exception e)
            {
                success = false;
                // Shares the caller's error flag, so a failed POST also stops the polling loop
                // that follows.
                error = true;
                var msg = e.ToString();
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, EquipmentSR.MiterenBrowserException + msg.Substring(0, msg.Length > MaxErrorLength ? MaxErrorLength : msg.Length));
            }

            if (success)
            {
                var page = string.Empty;
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    page = sr.ReadToEnd();
                }

                // True only when the reply body contains the PostResp marker.
                return ParseWebPagePost(page);
            }

            return false;
        }

        /// <summary>
        ///     Parses the web page.
        /// </summary>
        /// <param name="s">The page.</param>
        /// <param name="connected">If true, connected.</param>
        /// <param name="disconnected">If true, disconnected.</param>
        /// <returns>True or False</returns>
        private static bool ParseWebPageGet(string s, ref bool connected, ref bool disconnected)
        {   
            // Connected takes priority: when both the connected and disconnected markers appear,
            // disconnected is forced to false, so the two flags are never both true.
            connected = s.Contains(EquipmentSR.MiterenBrowserGetRespOne);
            disconnected = connected ? false : s.Contains(EquipmentSR.MiterenBrowserGetRespTwo);
            // This value is assigned to loginRequired by GetWebRequest and is independent of the
            // other two checks.
            return s.Contains(EquipmentSR.MiterenBrowserGetRespThree);
        }

        /// <summary>
        ///     Parses the Web page.
        /// </summary>
        /// <param name="s">The page.</param>
        /// <returns>True or False</returns>
        private static bool ParseWebPagePost(string s)
        {
            return s.Contains(EquipmentSR.MiterenBrowserPostResp);
        }
        #endregion
    }
}
