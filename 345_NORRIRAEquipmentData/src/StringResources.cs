namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The trace and error texts of the FTP sessions (the resource class stood nowhere; written from its callers, each text
    /// made from its name, with no placeholders, so a format with arguments never fails).
    /// </summary>
    internal static class StringResources
    {
        internal static string ds_closeSession => "Close session.";

        internal static string ds_useTimeButTransferTimeoutExpired => "Use time but transfer timeout expired.";

        internal static string f_CoreTimeoutOccurred => "Core timeout occurred.";

        internal static string f_FtpNormalTransferTime => "Ftp normal transfer time.";

        internal static string f_ftpDataRequestListIsEmpty => "Ftp data request list is empty.";

        internal static string f_terminateFtpWithException => "Terminate ftp with exception.";

        internal static string fe_sessionContext => "Fe session context.";
    }
}
