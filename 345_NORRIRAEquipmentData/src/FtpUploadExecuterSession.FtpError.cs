namespace NORRIRA.Equipment.Data
{
    public partial class FtpUploadExecuterSession
    {
        // The error an upload reports when its connect retries are used up (written from its caller, with the text the
        // download session gives in the same case).
        private static string GetFtpError()
        {
            return "Maximum number of retries exceeded";
        }
    }
}
