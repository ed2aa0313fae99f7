namespace NORRIRA.AcuR2Api
{
    /// <summary>
    /// The trace and error texts that AcmDevice and the Data classes read as Resources.X (inside namespace
    /// NORRIRA.AcuR2Api this name comes before the imported Properties.Resources). Written from the names.
    /// </summary>
    internal static class Resources
    {
        internal static string EndOfStreamFound { get { return "End of stream found before the data was complete."; } }

        internal static string NumDevsFound { get { return "Number of FTDI devices found: {0}"; } }
        internal static string DetectDevCallResult { get { return "Detect devices call result: {0}"; } }
        internal static string GetDevListResult { get { return "Get device list result: {0}"; } }
        internal static string AcmSerialNum { get { return "ACM serial number: {0}"; } }
        internal static string OpenFTDIAttempt { get { return "Open FTDI device, attempt {0} of {1}"; } }
        internal static string ResultBySerialStat { get { return "Open by serial number status: {0}"; } }
        internal static string ResettingFtdiDevice { get { return "Resetting FTDI device"; } }
        internal static string ResetDeviceStatus { get { return "Reset device status: {0}"; } }
        internal static string GetCOMPortStat { get { return "Get COM port status: {0}"; } }
        internal static string SetBaudRateStatus { get { return "Set baud rate status: {0}"; } }
        internal static string SetDataCharStatus { get { return "Set data characteristics status: {0}"; } }
        internal static string SetPipeRetryCountStatus { get { return "Set reset pipe retry count status: {0}"; } }
        internal static string FTDISetUSBStatus { get { return "Set USB transfer size status: {0}"; } }
        internal static string SetTimeoutsStatus { get { return "Set timeouts status: {0}"; } }
        internal static string SetEventNotStat { get { return "Set event notification status: {0}"; } }
        internal static string MessagePolling { get { return "ACM message polling {0}"; } }
        internal static string StartPollThRead { get { return "Start polling thread"; } }
        internal static string ProcMsqQueue { get { return "ACM message queue processing {0}"; } }
        internal static string StartMsgQueueRead { get { return "Start message queue thread"; } }
        internal static string ProcMsqQueueRecording { get { return "ACM recording queue processing {0}"; } }
        internal static string StartRecMsgQueueRead { get { return "Start recording queue thread"; } }
        internal static string AcmDeviceOpened { get { return "ACM device opened"; } }
        internal static string FtdiSetEventClosed { get { return "FTDI event handle closed"; } }
        internal static string FtdiSetEventDisposed { get { return "FTDI event handle disposed"; } }
        internal static string SetTimeoutsFailed { get { return "Configuring the FTDI device failed"; } }
        internal static string FtdiDeviceClosed { get { return "FTDI device closed"; } }
        internal static string AcmDeviceClosing { get { return "ACM device closing"; } }
        internal static string WaitingForExit { get { return "Waiting for the polling thread to exit"; } }
        internal static string ExitTimedOut { get { return "Polling thread exit timed out"; } }
        internal static string Aborted { get { return "Polling thread aborted"; } }
        internal static string WaitRxMsgQueueExit { get { return "Waiting for the message queue thread to exit"; } }
        internal static string RxMsgQueueTimOut { get { return "Message queue thread exit timed out"; } }
        internal static string RxMsgQueueAborted { get { return "Message queue thread aborted"; } }
        internal static string WaitRecMsgQueueExit { get { return "Waiting for the recording queue thread to exit"; } }
        internal static string RecMsgQueueTimOut { get { return "Recording queue thread exit timed out"; } }
        internal static string RecMsgQueueAborted { get { return "Recording queue thread aborted"; } }
        internal static string FtdiDevClosing { get { return "FTDI device closing"; } }
        internal static string ErrorOnCloseDevice { get { return "Error on closing the device: {0}"; } }
        internal static string ClosingFTDIDevError { get { return "Closing the FTDI device failed"; } }
        internal static string RxThrdAbtRst { get { return "Polling thread aborted, abort reset"; } }
        internal static string RxThrdDone { get { return "Thread done"; } }
        internal static string RxQueChatty { get { return "Message queue is busy"; } }
        internal static string RecRxThrdAbt { get { return "Recording queue thread aborted"; } }
        internal static string RecRxThrdDone { get { return "Recording queue thread done"; } }

        /// <summary>
        /// Texts of the message parsing errors (Resources.Messages.X).
        /// </summary>
        internal static class Messages
        {
            internal static string InvalidDataSize { get { return "The message data is too short."; } }
            internal static string InvalidMessageIdentifier { get { return "The message identifier is null."; } }
        }
    }

    /// <summary>
    /// Texts shared by the message header and footer parsers (Global.X).
    /// </summary>
    internal static class Global
    {
        internal static string InvalidDeviceMessage { get { return "Invalid device message."; } }
    }
}
