namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// The name under which an SFTP connection factory is registered in the container (written from DataFactory, its
    /// caller; the text is a guess).
    /// </summary>
    public static class DartFtpHelper
    {
        public const string RegistrationName = "Sftp";
    }
}
