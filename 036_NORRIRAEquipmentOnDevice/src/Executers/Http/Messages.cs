namespace NORRIRA.Equipment.OnDevice.Executers.Http
{
    /// <summary>
    /// The texts the HTTP executers trace with. They stood nowhere: written from their callers, each with the
    /// arguments its caller gives.
    /// </summary>
    internal static class Messages
    {
        internal const string HTTP_GET_SESSION_START = "HTTP GET (WebKit) session {0}, context {1} created.";
        internal const string HTTP_GET_BROWSE_READY = "HTTP GET browsing started, browse id {0}.";
        internal const string HTTPGET_SESSION_STOP = "Stopping HTTP GET browse id {0}.";
        internal const string HTTPGET_SESSION_STOP_FAILED = "HTTP GET failed to stop: {0}.";
        internal const string HTTPGET_SESSION_STOP_OK = "HTTP GET stopped.";
        internal const string HTTPGET_DOWNLOAD_STATUS = "HTTP GET download status {0}, {1} bytes.";
        internal const string HTTP_POST = "HTTP POST executer created.";
        internal const string HTTP_POST_UPLOAD_READY = "HTTP POST upload started, upload id {0}.";
        internal const string HTTP_POST_SESSION_STOP = "Stopping HTTP POST upload id {0}.";
        internal const string HTTP_POST_SESSION_STOP_FAILED = "HTTP POST failed to stop: {0}.";
        internal const string HTTP_POST_SESSION_STOP_OK = "HTTP POST stopped.";
        internal const string HTTP_POST_STATUS = "HTTP POST upload status {0}, {1} bytes.";
    }
}
