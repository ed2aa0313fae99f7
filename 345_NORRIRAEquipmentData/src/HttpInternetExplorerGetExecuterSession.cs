namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.Equipment.Data.WinsockHook;

    /// <summary>
    /// An HTTP get through Internet Explorer (written from HttpInternetExplorerGetExecuter, its caller, after
    /// HttpGetExecuterSession and HttpPostInternetExplorerExecuterSession): the browser opens the page; its document
    /// completing ends the session and a navigation error fails it. The page's bytes are counted from the IP sniffer's
    /// HTTP get messages of the session, as HttpGetExecuterSession counts them.
    /// </summary>
    public class HttpInternetExplorerGetExecuterSession : HttpExecuterBaseSession<HttpGetSettings, HttpGetSessionResult>
    {
        private readonly IHttpInternetExplorerFactory browserFactory;
        private readonly IWinsockHookClientFactory hookClientFactory;
        private readonly IInternetExplorerBrowserHelper browserHelper;
        private readonly ManualResetEvent pageDone = new ManualResetEvent(false);
        private string navigateError;

        public HttpInternetExplorerGetExecuterSession(SessionContext<HttpGetSettings> sessionContext, BaseDataExecuter<HttpGetSettings, HttpGetSessionResult> executer,
            IHttpInternetExplorerFactory browserFactory, IWinsockHookClientFactory hookClientFactory, IInternetExplorerBrowserHelper browserHelper)
            : base(sessionContext, executer)
        {
            this.browserFactory = browserFactory;
            this.hookClientFactory = hookClientFactory;
            this.browserHelper = browserHelper;
        }

        public override HttpGetSessionResult Start()
        {
            var settings = SessionContext.Settings;
            var destination = settings.UseProxy ? settings.ProxyAddress : new NetworkAddress(settings.InternalUrl.Host);

            return Execute(destination, (localIPAddresses, destinationIPAddress, helper) =>
            {
                HttpGetSessionResult result = null;
                var browser = browserFactory.CreateIExplorer(SessionContext.Tracer, browserHelper);
                EquipmentMonitor.Subscribe(ChannelCategory.Data, new List<MessageIdentity> { MessageIdentity.DataServicesKpiMarkerMessage, MessageIdentity.HttpGetMessage }, OnDataObjectMessage);
                try
                {
                    if (settings.UseProxy)
                    {
                        browser.SetProxy(destinationIPAddress.ToString(), settings.ProxyPort.Port);
                    }

                    browser.DocumentComplete += (sender, e) => pageDone.Set();
                    browser.NavigateError += (sender, e) => { navigateError = e.ErrorMessage; pageDone.Set(); };
                    SessionContext.RegisterAbortHandler(browser.Abort);

                    browser.Browse(settings.InternalUrl);
                    SessionContext.WaitAny(new WaitHandle[] { pageDone });
                    SessionContext.ThrowIfCancelledOrFailed();

                    if (navigateError != null)
                    {
                        ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HttpFailure, navigateError));
                    }

                    TriggerServiceFinish(UtcTime.Now, settings.UseTime);
                    CheckError();
                    LastPacketReceived.WaitOne(LastPacketWaitTime);
                    result = new HttpGetSessionResult(new Transfer(new FileSize(PayloadDataCounter), TransferTime), settings.InternalUrl);
                }
                finally
                {
                    EquipmentMonitor.Unsubscribe(OnDataObjectMessage);
                    browser.Abort();
                }

                return result;
            });
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                pageDone.Dispose();
            }

            base.OnDispose(disposing);
        }

        private void OnDataObjectMessage(Message msg)
        {
            var marker = msg as DataServicesKpiMarkerMessage;
            if (marker != null)
            {
                if (marker.SessionIdentity == SessionContext.SessionIdentity && marker.KpiMarker == DataServicesKpiMarker.FirstPacketReceived)
                {
                    FirstPacketTime = marker.UtcTime;
                }

                return;
            }

            var lastPacket = msg as LastPacketTimeMessage;
            if (lastPacket != null)
            {
                if (lastPacket.SessionIdentity == SessionContext.SessionIdentity)
                {
                    LastPacketTime = lastPacket.UtcTime;
                    LastPacketReceived.Set();
                }

                return;
            }

            var httpGet = msg as HttpGetMessage;
            if (httpGet != null && httpGet.SessionIdentity == SessionContext.SessionIdentity && httpGet.Received.IsValid)
            {
                PayloadDataCounter = (uint)httpGet.Received.Size;
            }
        }
    }
}
