/*
 * HTTP upload contract: Start begins the transfer, Abort and Close stop it, and completion
 * surfaces through FinishedCallback (result code, time, exception) and the UploadComplete wait
 * handle.
 */
using System;
using System.Threading;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.Http
{
    public interface IHttpUploadClient
    {

        void Start();

        void Abort();

        void Close();

        void StartSessionTimer(UtcTime firstContentPacketTime);

        long ContentLength { get; }

        Action<HttpUploadClientResultCode, UtcTime, Exception> FinishedCallback { get; set; }

        Action<DataServiceClientState> ChangeStateCallback { get; set; }

        ManualResetEvent UploadComplete { get; }

        Exception AsyncException { get; }

    }
}
