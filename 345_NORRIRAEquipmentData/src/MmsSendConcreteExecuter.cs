/*
 * Sends one MMS message for a test session: Start picks the proxy or gateway address, and
 * ExecuteNoPeriodicReports passes it the local and destination IP addresses. The callback then
 * builds the request, registers a UDP port if one is needed, connects through the wrapper, sends,
 * and reports a frame with the byte count and transfer time. Connect and Send each call the
 * wrapper with callbacks, then block on sessionContext.Wait until a callback calls
 * sessionContext.Done. The order must be Connect, Send, Disconnect, because the wrapper holds one
 * connection that Send uses and Disconnect closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Data.Unsafe;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.DataModel;
using System.Net;
using WinWAPMMSClient;
using TMMSClientError = WinWAPMMSClient.MMSClient.TMMSClientError;
using TConnectCode = WinWAPMMSClient.MMSClient.TConnectCode;
using MMSClientException = WinWAPMMSClient.MMSClient.MMSClientException;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public class MmsSendConcreteExecuter : DataServiceExecuterBase<MmsSendSettings, MmsSendSessionResult>, IMmsSendExecuter
    {
        /// <summary>
        /// Wrapper around the MMS client; it is set once in the constructor and never null after
        /// that, and Connect, Send and Disconnect all act on its single connection.
        /// </summary>
        private IWinWapMmsWrapper m_mmsWrapper;

        public override MmsSendSessionResult Start(SessionContext<MmsSendSettings> sessionContext)
        {
            NetworkAddress proxyOrGatewayAddress;
            // In GprsWap mode the target is the WAP proxy, or the MMS center host when no proxy
            // address is set; in other modes it is the gateway.
            if (sessionContext.Settings.ConnectionMode == MmsConnectionMode.GprsWap)
            {
                if (!String.IsNullOrEmpty(sessionContext.Settings.ProxyAddress.ToString()))
                    proxyOrGatewayAddress = new NetworkAddress(sessionContext.Settings.ProxyAddress.ToString());
                else
                    proxyOrGatewayAddress = new NetworkAddress(sessionContext.Settings.MmsCenterUri.Host);
            }
            else
                proxyOrGatewayAddress = new NetworkAddress(sessionContext.Settings.GatewayAddress.ToString());

            return ExecuteNoPeriodicReports(sessionContext, proxyOrGatewayAddress, (localIPAddresses, destinationIPAddress, helper) =>
            {
                Guid id = Guid.NewGuid();
                // The request subject is this id, so the MMS sent can be matched to the
                // MmsSendFrame written below.
                MMSSendRequest request = CreateSendRequest(sessionContext, sessionContext.Settings.To, sessionContext.Settings.Message, sessionContext.Settings.Attachment, id);
                // The byte count is taken from the encoded request data, so it includes the text
                // part and any attachment.
                FileSize sentBytes = new FileSize(request.Data.Length, Unit.B);

                // Only GprsGprs mode yields a port; in other modes the list is empty and Connect
                // gets local port 0.
                var ports = GetPort(sessionContext.Settings.ConnectionMode, localIPAddresses.GetBindingAddress(destinationIPAddress), sessionContext.SessionIdentity);
                Mediator.TriggerRegisterPorts(ports);

                // Credentials and port follow the same mode choice as the address above: proxy
                // values for GprsWap, gateway values otherwise.
                Connect(
                    sessionContext,
                    destinationIPAddress.ToString(),
                    sessionContext.Settings.ConnectionMode == MmsConnectionMode.GprsWap ? sessionContext.Settings.ProxyUserName : sessionContext.Settings.GatewayUserName,
                    sessionContext.Settings.ConnectionMode == MmsConnectionMode.GprsWap ? sessionContext.Settings.ProxyPassword : sessionContext.Settings.GatewayPassword,
                    sessionContext.Settings.ConnectionMode,
                    sessionContext.Settings.ConnectionMode == MmsConnectionMode.GprsWap ? sessionContext.Settings.ProxyPort.Port : sessionContext.Settings.GatewayPort.Port,
                    localIPAddresses.GetBindingAddress(destinationIPAddress).ToString(), ports.Count > 0 ? ports[0].Port : 0);
                TimeSpan transferTime = TimeSpan.Zero;

                try
                {
                    transferTime = Send(
                        sessionContext,
                        request,
                        sessionContext.Settings.MmsCenterUri,
                        sessionContext.Settings.MmsCenterUserName,
                        sessionContext.Settings.MmsCenterPassword);

                    if (WriteCallback != null)
                        WriteCallback(new MmsSendFrame(id, sessionContext.Settings.To, sentBytes, transferTime));
                }
                finally
                {
                    // Disconnect and port unregistration run even when Send throws, so the wrapper
                    // connection and the registered UDP port are released.
                    Disconnect(sessionContext);
                    Mediator.TriggerUnregisterPorts(ports);
                }

                return new MmsSendSessionResult(new Transfer(sentBytes, transferTime), sessionContext.Settings.To);
            });
        }

        [CLSCompliant(false)]
        public MmsSendConcreteExecuter(Identity instanceIdentity, DataServiceMediator mediator, IWinWapMmsWrapper mmsWrapper)
            : base(instanceIdentity, mediator, ServiceIdentity.MmsSend) 
        {
            if (mmsWrapper == null)
                throw new ArgumentNullException("mmsWrapper");

            m_mmsWrapper = mmsWrapper;
        }

        /// <summary>
        /// Registers this instance as the IMmsSendExecuter and lists its service identity.
        /// </summary>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IMmsSendExecuter>(this);
            services.Add(ServiceIdentity);
        }

        /// <summary>
        /// Error reports from the base class are written as MmsSendErrorFrame.
        /// </summary>
        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            ReportError<TSetting, MmsSendErrorFrame>(sessionContext, error);
        }

        /// <summary>
        /// Returns the time from just before the wrapper Send call until the commit callback
        /// reports Success; it stays TimeSpan.Zero when that callback does not report Success.
        /// </summary>
        private TimeSpan Send(SessionContext<MmsSendSettings> sessionContext, MMSSendRequest sendRequest, Uri mmscUri, string mmscUsername, string mmscPassword)
        {
            TimeSpan transferTime = TimeSpan.Zero;

            {
                try
                {
                    DateTime startTransferTime = DateTime.UtcNow;
                    // Runs when the wrapper finishes the commit; only Success measures the time
                    // and releases the Wait below.
                    Action<String, TMMSClientError, MMSMessage> commitCallback = delegate(String description, TMMSClientError error, MMSMessage message)
                    {
                        // The empty catch keeps any exception from ReportErrorAndThrow inside the
                        // callback, so it never reaches the wrapper's caller.
                        try
                        {
                            if (error == TMMSClientError.Success)
                            {
                                transferTime = DateTime.UtcNow.Subtract(startTransferTime);
                                sessionContext.Done();
                            }
                            else
                                ReportErrorAndThrow(sessionContext, new ErrorCause(MmsSendErrorCause.Create(MmsSendErrorType.MmsFailure), description));
                        }
                        catch { }
                    };

                    Action<String, TMMSClientError> cancelCallback = delegate(String description, TMMSClientError error)
                    {
                        try
                        {
                            Tracer.Write(TraceCategory.Error, TraceEventType.Error, "Failed to commit, description: {0}, error: {1}", description, error);
                            ReportErrorAndThrow(sessionContext, new ErrorCause(MmsSendErrorCause.Create(MmsSendErrorType.MmsFailure), description));
                        }
                        catch { }
                    };

                    // A non-Success code means the send did not start, so it is reported and Wait
                    // is not reached.
                    TMMSClientError connectError = m_mmsWrapper.Send(sendRequest, mmscUri, mmscUsername, mmscPassword, commitCallback, cancelCallback);

                    if (connectError != TMMSClientError.Success)
                        ReportErrorAndThrow(sessionContext, new ErrorCause(MmsSendErrorCause.Create(MmsSendErrorType.MmsFailure), Properties.Resources.FailedToSendMMS, (int)connectError));

                    // Blocks until the commit callback calls Done; transferTime is written by that
                    // callback and read after this returns.
                    sessionContext.Wait();
                }
                catch (MMSClientException ex)
                {
                    Tracer.Write(TraceCategory.Error, TraceEventType.Error, "Could not send MMS: {0}", ex.Message);
                    // Wrapper exceptions become an MmsFailure error carrying the client's error
                    // number.
                    ReportErrorAndThrow(sessionContext, new ErrorCause(MmsSendErrorCause.Create(MmsSendErrorType.MmsFailure), Properties.Resources.FailedToSendMMS, (int)ex.ErrNo));
                }
            }

            return transferTime;
        }

        private MMSSendRequest CreateSendRequest(SessionContext<MmsSendSettings> sessionContext, PhoneNumber to, string message, string attachment, Guid id)
        {
            var sendRequest = new MMSSendRequest();

            // Recipients are separated by ';'. The loop stops at the first empty entry, so in
            // "111;;222" the entry "222" is left unchanged.
            String[] tos = to.Content.Split(';');

            for (int i = 0; i < tos.Length && tos[i].Length > 0; i++)
            {
                // Entries without '@' are treated as phone numbers: " +4511 " becomes
                // "+4511/TYPE=PLMN". E-mail entries are kept as given, without trimming.
                if(tos[i].IndexOf('@') == -1)
                    tos[i] = tos[i].Trim() + "/TYPE=PLMN";
            }

            sendRequest.TO = tos;
            sendRequest.Subject = id.ToString();

            var textContent = MMSContent.FromString(message, "plain/text", null);
            sendRequest.Attach.Add(textContent);

            if (!String.IsNullOrEmpty(attachment))
            {
                try
                {
                    var fileContent = MMSContent.FromFile(attachment, null, null);
                    sendRequest.Attach.Add(fileContent);
                }
                catch (Exception ex)
                {
                    // Any failure to read the attachment file is reported as AccessDenied,
                    // carrying the exception message.
                    ReportErrorAndThrow(sessionContext, new ErrorCause(MmsSendErrorCause.Create(MmsSendErrorType.AccessDenied), ex.Message));
                }
            }

            sendRequest.From = null;
            // The message expires seven days after it is built, in UTC.
            sendRequest.Expiry = DateTime.UtcNow.AddDays(7);

            return sendRequest;
        }

        /// <summary>
        /// Connects through the wrapper and waits for its answer. On a redirect it disconnects and
        /// calls itself again with the new address and port, repeating for each further redirect.
        /// </summary>
        private void Connect(
            SessionContext<MmsSendSettings> sessionContext,
            string proxyAddress, string proxyUsername, string proxyPassword,
            MmsConnectionMode connectionMode, int port,
            string localIPAddress, int localPort)
        {
            // These locals are captured by the callbacks and read after Wait returns.
            bool connected = false;
            String connectRedirectAddress = String.Empty;
            int connectRedirectPort = 0;

            {
                Action<TConnectCode, String> connectCallback = delegate(TConnectCode connectMode, String description)
                {
                    try
                    {
                        // WPS_CC_OK is the only code that marks the connection as made and
                        // releases the Wait.
                        if (connectMode == TConnectCode.WPS_CC_OK)
                        {
                            connected = true;
                            sessionContext.Done();
                        }
                        else
                        {
                            connected = false;
                            ReportErrorAndThrow(sessionContext, new ErrorCause(MmsSendErrorCause.Create(MmsSendErrorType.MmsConnectFailure), description));
                        }
                    }
                    catch { }
                };

                // A redirect releases the Wait with connected still false, which sends control
                // into the reconnect branch below.
                Action<String, Int32> redirectCallback = delegate(String address, int rdp)
                {
                    // Need to connect to new address and port
                    connected = false;
                    connectRedirectAddress = address;
                    connectRedirectPort = rdp;
                    sessionContext.Done();

                };

                TMMSClientError connectError = m_mmsWrapper.Connect(proxyAddress, proxyUsername, proxyPassword, connectionMode, port, localIPAddress, localPort, connectCallback, redirectCallback);
                
                if (connectError != TMMSClientError.Success)
                    ReportErrorAndThrow(sessionContext, new ErrorCause(MmsSendErrorCause.Create(MmsSendErrorType.MmsConnectFailure), Properties.Resources.FailedToConnect));
                else
                {
                    sessionContext.Wait();

                    // The reconnect to the redirect target passes 0 as the local port instead of
                    // the registered port.
                    if (!connected)
                    {
                        Disconnect(sessionContext);

                        Connect(sessionContext, connectRedirectAddress, proxyUsername, proxyPassword, connectionMode, connectRedirectPort, localIPAddress, 0);
                    }
                }
            }
        }

        private void Disconnect(SessionContext<MmsSendSettings> sessionContext)
        {
            // A failed disconnect is reported as MmsDisconnectFailure.
            TMMSClientError disconnectError = m_mmsWrapper.Disconnect();

            if (disconnectError != TMMSClientError.Success)
                ReportErrorAndThrow(sessionContext, new ErrorCause(MmsSendErrorCause.Create(MmsSendErrorType.MmsDisconnectFailure), Properties.Resources.FailedToDisconnect));
        }

        /// <summary>
        /// Reserves one free UDP port on the local binding address, in GprsGprs mode only, tagged
        /// with the session identity so it can be registered and later unregistered.
        /// </summary>
        private static IList<PortEntry> GetPort(MmsConnectionMode connectionMode, IPAddress localIPAddress, Int32 sessionIdentity)
        {
            List<PortEntry> entries = new List<PortEntry>();

            if(connectionMode == MmsConnectionMode.GprsGprs)
                entries.Add(new PortEntry(IPPortSelector.GetFreeUdpPorts(1, localIPAddress)[0], TransportType.Udp, ServiceType.Mms, sessionIdentity));

            return entries;
        }
    }
}
