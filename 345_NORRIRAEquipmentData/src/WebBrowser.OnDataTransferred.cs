namespace NORRIRA.Equipment.Data
{
    internal partial class WebBrowser
    {
        // A worker thread received bytes: they count to the session's received data, whose setter reports the new total
        // (written from the worker threads' DataTransferred handler, its caller).
        private void OnDataTransferred(uint bytesReceived)
        {
            this.DataReceivedCounter += bytesReceived;
        }
    }
}
