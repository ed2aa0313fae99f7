using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using NORRIRA.Core.Properties;
using NORRIRA.Core.Utilities;

namespace NORRIRA.Domain.Config
{
    public sealed class MediatorConfigurationSection : SerializableConfigurationSection
    {
        #region Constants

        private const string SectionName = "mediatorConfiguration";

        private const string SettingsFixedTrustedStoragePathProperty = "fixedTrustedStoragePath";

        private const string SettingsFixedTrueUpdatePathProperty = "fixedTrueUpdatePath";

        private const string SettingsLicenseServerAddressProperty = "licenseServerAddress";

        private const string SettingsLicenseServerPortProperty = "licenseServerPort";

        private const string SettingsLicenseServerEndpointProperty = "licenseServerEndpoint";

        private const string SettingsFixedLicenseControlCenterStorageProperty = "fixedLicenseControlCenterStorage";

        private const string SettingsLicenseServerInstanceAddressProperty = "licenseServerInstanceAddress";

        private const string SettingsLicenseServerInstanceEndpointFormatProperty = "licenseServerInstanceEndpointFormat";

        private const string DefaultLicenseServerInstanceEndPointFormat = "instances/{0}/request";

        private const string DefaultLicenseServerAddress = "licensing.example";

        private const string DefaultLicenseServerPort = "443";

        private const string DefaultLicenseServerEndPoint = "control/tenant/deviceservices";

        private const string DefaultLicenseServerInstanceAddress = "compliance.licensing.example";

        private const string CustomFormat = "F1 P1 V1 A1";

        #endregion Constants

        #region Readonly

        private static readonly MediatorConfigurationSection OneAndOnlyInstance;

        private readonly Guid productIdentity;

        #endregion Readonly

        #region Propeties

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static MediatorConfigurationSection Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Gets the full path of the license tampering protection storage root which is the combination of
        /// /<see cref="FixedTrustedStoragePath"/> and the root installation folder <see cref="InstallationTrustedStoragePath"/>.
        /// </summary>
        public string TrustedStoragePath
        {
            get
            {
                string path = this.FixedTrustedStoragePath;
                if (string.IsNullOrEmpty(path))
                {
                    path = this.InstallationTrustedStoragePath;
                }
                return path;
            }
        }

        /// <summary>
        /// Gets the full path of the true-update metafile location on disk.
        /// </summary>
        public string TrueUpdatePath
        {
            get
            {
                string path = this.FixedTrueUpdatePath;
                if (string.IsNullOrEmpty(path))
                {
                    path = this.InstallationTrueUpdatePath;
                }
                return path;
            }
        }

        /// <summary>
        /// Gets the license control center storage path.
        /// </summary>
        public string LicenseControlCenterStoragePath
        {
            get
            {
                string path = this.FixedLicenseControlCenterStoragePath;
                if (string.IsNullOrEmpty(path))
                {
                    path = this.InstallationLicenseControlCenterStoragePath;
                }
                return path;
            }
        }

        /// <summary>
        /// Gets the license product files path.  This is the special address in
        /// SpecialFolders.LocalApplicationData where a once-for-this-process-host decision is made
        /// as to where the license server support files live.  This is to establish the licensing support
        /// environment.  Knowing this is also useful when, for example, licensing on behalf of a service
        /// or some other special run-as context, so that it can, after the main UI process creates the
        /// path, copy in the LSN file required to create the overall license tamper protection.
        /// </summary>
        public string PersonalProductFilesPath
        {
            get { return this.InstallationPersonalProductFilesPath; }
        }

        #endregion Properties

        #region Fields

        private static string StorageFolderName
        {
            get { return "Certificates"; }
        }

        #endregion Fields

        #region Constructors

        private MediatorConfigurationSection()
        {
            this.productIdentity = new Guid(Syntax.ProductIdentity);
        }

        static MediatorConfigurationSection()
        {
            OneAndOnlyInstance = CreateConfigurationSection();
        }

        #endregion Constructors

        #region Methods

        private static MediatorConfigurationSection CreateConfigurationSection()
        {
            using (IConfigurationSource source = ConfigurationSourceFactory.Create())
            {
                var section = (MediatorConfigurationSection) source.GetSection(SectionName);
                if (section == null)
                {
                    section = new MediatorConfigurationSection();
                }

                return section;
            }
        }

        #endregion Methods

        #region Configuration Section Attributes

        /// <summary>
        /// Gets the fixed trusted storage path.
        /// </summary>
        [ConfigurationProperty(SettingsFixedTrustedStoragePathProperty, IsRequired = false, DefaultValue = "")]
        public string FixedTrustedStoragePath
        {
            get { return (string) this[SettingsFixedTrustedStoragePathProperty]; }
        }

        /// <summary>
        /// Gets the fixed true update path.
        /// </summary>
        [ConfigurationProperty(SettingsFixedTrueUpdatePathProperty, IsRequired = false, DefaultValue = "")]
        public string FixedTrueUpdatePath
        {
            get { return (string) this[SettingsFixedTrueUpdatePathProperty]; }
        }

        /// <summary>
        /// Gets a value indicating the address of the license server in the form of
        /// an IP address for the server machine.
        /// </summary>
        [ConfigurationProperty(SettingsLicenseServerAddressProperty, IsRequired = false,
            DefaultValue = DefaultLicenseServerAddress)]
        public string LicenseServerAddress
        {
            get { return (string) this[SettingsLicenseServerAddressProperty]; }
        }

        /// <summary>
        /// Gets the license alternate port value.
        /// </summary>
        [ConfigurationProperty(SettingsLicenseServerPortProperty, IsRequired = false, DefaultValue = DefaultLicenseServerPort)]
        public string LicenseServerPort
        {
            get { return (string) this[SettingsLicenseServerPortProperty]; }
        }

        /// <summary>
        /// Gets a value indicating the license server entry point value.
        /// </summary>
        [ConfigurationProperty(SettingsLicenseServerEndpointProperty, IsRequired = false,
            DefaultValue = DefaultLicenseServerEndPoint)]
        public string LicenseServerEndpoint
        {
            get { return (string) this[SettingsLicenseServerEndpointProperty]; }
        }

        /// <summary>
        /// Gets a value indicating the server instance address, which is fixed per site installation
        /// and used as part of the endpoint route for a server request.
        /// </summary>
        [ConfigurationProperty(SettingsLicenseServerInstanceAddressProperty, IsRequired = false,
            DefaultValue = DefaultLicenseServerInstanceAddress)]
        public string LicenseServerInstanceAddress
        {
            get { return (string) this[SettingsLicenseServerInstanceAddressProperty]; }
        }

        /// <summary>
        /// Gets a value indicating the server instance endpoint format, which is a fixed formatting of additional
        /// endpoint picking for an endpoint route for a server request.
        /// </summary>
        [ConfigurationProperty(SettingsLicenseServerInstanceEndpointFormatProperty, IsRequired = false,
            DefaultValue = DefaultLicenseServerInstanceEndPointFormat)]
        public string LicenseServerInstanceEndPointFormat
        {
            get { return (string) this[SettingsLicenseServerInstanceEndpointFormatProperty]; }
        }

        /// <summary>
        /// Gets the license server URI.  This is a read-only property, meant for consumption of the license control
        /// in requests.
        /// </summary>
        public Uri LicenseServerUri
        {
            get
            {
                var uri = string.Format(CultureInfo.InvariantCulture, "https://{0}:{1}/{2}",
                                        this.LicenseServerAddress,
                                        this.LicenseServerPort,
                                        this.LicenseServerEndpoint);
                return new Uri(uri);
            }
        }

        /// <summary>
        /// Gets the server instance URI format, which combines the fixed site instance address
        /// with the endpoint format.
        /// </summary>
        public string LicenseServerInstanceUriFormat
        {
            get
            {
                var uri = this.LicenseServerInstanceAddress + "/" + this.LicenseServerInstanceEndPointFormat;
                return uri;
            }
        }

        /// <summary>
        /// Gets a value indicating the address of the fixed option folder parameter
        /// in a UI
        /// </summary>
        [ConfigurationProperty(SettingsFixedLicenseControlCenterStorageProperty, IsRequired = false, DefaultValue = "")]
        public string FixedLicenseControlCenterStoragePath
        {
            get { return (string) this[SettingsFixedLicenseControlCenterStorageProperty]; }
        }

        #endregion Configuration Section Attributes

        #region Installation Variables

        /// <summary>
        /// Gets the installation based trusted storage path value using the CSIDL_LOCAL_APPDATA folder as a
        /// base-location by which to then import the certificate import location which is
        /// a filename with .cer extension of an X509 standard cert file.
        /// </summary>
        private string InstallationTrustedStoragePath
        {
            get
            {
                Installation installation = Installation.Create(this.productIdentity, "NORRIRA");
                var pieces = new[] {installation.GetCommonApplicationDataProductsPath(false), StorageFolderName};
                var path = Path.Combine(pieces);
                return path;
            }
        }

        /// <summary>
        /// Gets the installation based license product files path.
        /// </summary>
        private string InstallationPersonalProductFilesPath
        {
            get
            {
                Installation installation = Installation.Create(this.productIdentity, "NORRIRA");
                return installation.GetPersonalProductFilesPath(true);
            }
        }

        /// <summary>
        /// Gets the installation based true update path value using the CSIDL_LOCAL_APPDATA folder as a
        /// base-location by which to then import the true update location which is
        /// a filename with .tu extension.
        /// </summary>
        private string InstallationTrueUpdatePath
        {
            get
            {
                Installation installation = Installation.Create(this.productIdentity, "NORRIRA");
                string[] pieces = new string[]
                                      {
                                          installation.GetCommonApplicationDataProductsPath(false),
                                          "Test.Circumference.Initializer.tu"
                                      };
                return Path.Combine(pieces);
            }
        }

        /// <summary>
        /// Gets the installation based control center storage path value using the CSIDL_LOCAL_APPDATA folder as a
        /// base-location by which to then import the control center set of files.
        /// </summary>
        private string InstallationLicenseControlCenterStoragePath
        {
            get
            {
                Installation installation = Installation.Create(this.productIdentity, "NORRIRA");
                string[] pieces = new String[]
                                      {
                                          installation.GetCommonApplicationDataProductsPath(false),
                                          LicenseDeployment.Default.LicenseControlCenterDomainStoragePath
                                      };
                return Path.Combine(pieces);
            }
        }

        #endregion Installation Variables
    }
}
