/*
 * Registers the available-bandwidth measurement as a licensed service in the IP category, linking
 * its settings type, description resource and toolbox bitmap through attributes. All behavior
 * comes from ConcreteService. The class fills its type slots with the executer interface, the
 * plain SessionResult type and the same settings type in both settings positions.
 */
using myLicenseProvider = NORRIRA.Domain.License.LicenseProvider;
using System.Drawing;

using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    /// <summary>
    /// The license and identity attributes both name the same ServiceIdentity value.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(myLicenseProvider))]
    [ToolboxBitmap(typeof(ServiceModel.Resources.ResourceFinder), Bitmap)]
    [ServiceIdentityLicense(ServiceIdentity.AvailableBandwidthMeasurement)]
    [Service("AvailableBandwidthMeasurementDescription", typeof(Properties.Resources), ServiceCategories.IP, typeof(AvailableBandwidthMeasurementSettings))]
    [ServiceIdentity(ServiceIdentity.AvailableBandwidthMeasurement)]
    public class AvailableBandwidthMeasurement : ConcreteService<IAvailableBandwidthMeasurementExecuter, SessionResult, AvailableBandwidthMeasurementSettings, AvailableBandwidthMeasurementSettings>
    {
        // ReSharper disable once MemberCanBeProtected.Global
        public const string Bitmap = "ServicesIPCon.png";

        /// <summary>
        /// Hands the executer array, instance identity, session factory and manager straight to the
        /// base, with null as its last argument.
        /// </summary>
        public AvailableBandwidthMeasurement(IAvailableBandwidthMeasurementExecuter[] executor, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(executor, providerInstanceIdentity, sessionFactory, manager, null) { }
    }
}
