namespace NORRIRA.Equipment.OnDevice.Messages.Ftp.Enums
{
    /// <summary>
    /// FtpPack operation identifier.
    /// </summary>
    public enum OperationIdFtp
    {
        /// <summary>
        /// Query supported operations
        /// </summary>
        QuerySupportedOperations = 0,

        /// <summary>
        /// Reset service
        /// </summary>
        ServiceReset = 1,

        /// <summary>
        /// Version information
        /// </summary>
        QueryVersionInformation = 2,

        /// <summary>
        /// Start the FTP download
        /// </summary>
        FtpDownloadStart = 0x10,

        /// <summary>
        /// Stop the FTP download
        /// </summary>
        FtpDownloadStop = 0x11,

        /// <summary>
        /// Start FTP upload
        /// </summary>
        FtpUploadStart = 0x20,

        /// <summary>
        /// Stop FTP upload
        /// </summary>
        FtpUploadStop = 0x21,

        /// <summary>
        /// Set FTP configuration
        /// </summary>
        SetFtpConfiguration = 0x22
    }
}
