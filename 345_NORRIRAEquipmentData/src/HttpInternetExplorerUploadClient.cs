using System;
using System.IO;
using System.Text;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.Http
{
    /// <summary>
    /// Uploads through Internet Explorer (written from HttpFactory, its caller, and IHttpUploadClient): the file is posted
    /// to the upload address as the one part of a multipart form, as HttpUploadClient posts it; the browser's document
    /// completing ends the upload, a navigation error fails it.
    /// </summary>
    internal sealed class HttpInternetExplorerUploadClient : IHttpUploadClient
    {
        private readonly HttpUploadArguments arguments;
        private readonly IHttpFactory factory;
        private readonly IInternetExplorerBrowserHelper browserHelper;
        private readonly ITracer tracer;
        private readonly string dataBoundary = Guid.NewGuid().ToString();
        private readonly ManualResetEvent uploadComplete = new ManualResetEvent(false);
        private IInternetExplorer browser;
        private int finished;

        public HttpInternetExplorerUploadClient(HttpUploadArguments arguments, IHttpFactory factory, IInternetExplorerBrowserHelper browserHelper, DataServiceMediator mediator, ITracer tracer)
        {
            this.arguments = arguments;
            this.factory = factory;
            this.browserHelper = browserHelper;
            this.tracer = tracer;
        }

        public long ContentLength { get; private set; }

        public Action<HttpUploadClientResultCode, UtcTime, Exception> FinishedCallback { get; set; }

        public Action<DataServiceClientState> ChangeStateCallback { get; set; }

        public ManualResetEvent UploadComplete
        {
            get { return uploadComplete; }
        }

        public Exception AsyncException { get; private set; }

        public void Start()
        {
            try
            {
                ChangeState(DataServiceClientState.Connecting);
                browser = factory.CreateIExplorer(tracer, browserHelper);
                if (arguments.UseProxy && arguments.ProxyAddress != null)
                {
                    browser.SetProxy(arguments.ProxyAddress.ToString(), arguments.ProxyPort);
                }

                browser.DocumentComplete += (sender, e) => Finish(HttpUploadClientResultCode.Success, null);
                browser.NavigateError += (sender, e) => Finish(HttpUploadClientResultCode.ResponseError, new HttpUploadClientException("Internet Explorer failed the upload: " + e.ErrorMessage, null));

                var body = CreateBody();
                ContentLength = body.Length;
                ChangeState(DataServiceClientState.Request);
                browser.Browse(new Uri(arguments.UploadUrl), body, "Content-Type: multipart/form-data; boundary=" + dataBoundary + "\r\n");
                ChangeState(DataServiceClientState.TransferData);
            }
            catch (Exception exception)
            {
                Finish(HttpUploadClientResultCode.Failed, new HttpUploadClientException("initializing HTTP upload: ", exception));
            }
        }

        public void Abort()
        {
            if (browser != null)
            {
                browser.Abort();
            }

            Finish(HttpUploadClientResultCode.Aborted, null);
        }

        public void Close()
        {
            if (browser != null)
            {
                // The browser has no close of its own: aborting ends its process.
                browser.Abort();
                browser = null;
            }
        }

        // The measurement's timers are those of the browser session; nothing is timed here.
        public void StartSessionTimer(UtcTime firstContentPacketTime)
        {
        }

        private byte[] CreateBody()
        {
            var header = Encoding.Default.GetBytes(string.Format(
                "--{0}\r\nContent-Disposition: form-data; name=\"attachment\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n",
                dataBoundary, Guid.NewGuid() + "-" + DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".cap"));
            var trailer = Encoding.Default.GetBytes(string.Format("\r\n--{0}--\r\n", dataBoundary));
            using (var body = new MemoryStream())
            {
                body.Write(header, 0, header.Length);
                if (arguments.DataStream != null)
                {
                    arguments.DataStream.CopyTo(body);
                }

                body.Write(trailer, 0, trailer.Length);
                return body.ToArray();
            }
        }

        private void ChangeState(DataServiceClientState state)
        {
            var callback = ChangeStateCallback;
            if (callback != null) callback(state);
        }

        private void Finish(HttpUploadClientResultCode resultCode, Exception exception)
        {
            if (Interlocked.Exchange(ref finished, 1) != 0) return;
            AsyncException = exception;
            ChangeState(resultCode == HttpUploadClientResultCode.Success ? DataServiceClientState.FinishedSuccess : DataServiceClientState.FinishedError);
            var callback = FinishedCallback;
            if (callback != null) callback(resultCode, UtcTime.Now, exception);
            uploadComplete.Set();
        }
    }
}
