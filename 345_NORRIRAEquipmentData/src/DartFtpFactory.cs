using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Default implementation of the factory used to create Ftp client instances.
    /// </summary>
    public class DartFtpFactory : IDartFtpFactory
    {
        private readonly IDartFtpFactory sftpFactory;


        /// <summary>
        /// Creates a new <see cref="IDartFtpWrapper"/> instance using the given <paramref name="parameters"/>.
        /// </summary>
        /// <param name="parameters">The parameters for the FTP connection.</param>
        /// <returns>An instance of <see cref="IDartFtpWrapper"/>.</returns>
        public IDartFtpWrapper CreateInstance(FtpParametersBase parameters)
        {
            if (parameters.Settings.UseSFtp)
                return sftpFactory.CreateInstance(parameters);

            return new DartFtpWrapper(parameters);
        }

        /// <summary>
        /// Checks if a valid license is available for transferring files with regards to the given <paramref name="settings"/>.
        /// </summary>
        /// <param name="settings">The FTP session settings used to establish a data connection.</param>
        public bool IsLicenseAvailable(FtpSettingsBase settings)
        {
            if (sftpFactory == null)
                return false;

            return !settings.UseSFtp || sftpFactory.IsLicenseAvailable(settings);
        }

        internal DartFtpFactory()
            : this(null)
        {
        }

        internal DartFtpFactory(IDartFtpFactory sftpFactory)
        {
            this.sftpFactory = sftpFactory;
        }
    }
}
