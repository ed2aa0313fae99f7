/*
 * Outcomes an HTTP upload reports, separating success, abort, the kind of timeout, response
 * failures and setup failures.
 */
namespace NORRIRA.Equipment.Data.Http
{
    public enum HttpUploadClientResultCode
    {
        Success,
        Aborted,
        ActivityTimeout,
        RequestTimeout,
        ResponseTimeout,
        ResponseException,
        ResponseError,
        TransferTimeout,
        GetWebRequestStreamFailure,
        Failed,
        CreateWebRequestFailure,
        SetProxyFailure,
        OutOfMemory
    }
}
