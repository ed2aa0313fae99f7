using System.Workflow.ComponentModel;
using System.ComponentModel;
using System.Drawing;

namespace NORRIRA.Services
{
	using Domain.License;
	using Domain.ServiceModel;

	using IdentityRepository;

	using ServiceModel;
	using ServiceModel.Resources;

	using Settings;


	/// <summary>
	/// Defines the service SignalScan.
	/// </summary>
	[ServiceIdentity(ServiceIdentity.SignalScan)]
	[Service("SignalScanServiceDescription", typeof(Properties.Resources), ServiceCategories.Scan,
		typeof(SignalScanSettings))]
	[ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
	[ServiceIdentityLicense(ServiceIdentity.SignalScan)]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	public class SignalScan : ScanBase<ISignalScanExecuter, ServiceModel.SessionResult, SignalScanSettings, SignalScanSettings>
	{
		/// <summary>
		/// The file name of the bitmap associated with the service.
		/// </summary>
		public const string Bitmap = "ServicesScanCon.png";

		/// <summary>
		/// Initializes a new instance of the <see cref="SignalScan"/> class.
		/// </summary>
		/// <param name="serviceExecuter">The service executers.</param>
		/// <param name="providerInstanceIdentity">The instance identity of the service provider in the NORRIRA Investigation system.</param>
		/// <param name="sessionFactory">The session factory of the service manager.</param>
		/// <param name="manager">The service manager of the NORRIRA Investigation system.</param>
		public SignalScan(ISignalScanExecuter[] serviceExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : 
			base(serviceExecuter, providerInstanceIdentity, sessionFactory, manager)
		{
		}

        /// <summary>
        /// Builds the settings for one executer. The selectable channel count is limited to what
        /// that executer reports.
        /// </summary>
        protected override SignalScanSettings OnCreateScanSettings(ISignalScanExecuter executer)
        {
            var settings = base.OnCreateScanSettings(executer);
            // When the base creates no settings, null is returned as is and no cap is applied.
            if (settings != null)
            {
				// Validators on the settings read this cap as the inclusive upper bound for
				// selected channels.
				settings.MaxNumberOfSelectedBandChannels = executer.MaxNumberOfSelectedChannels; 
            }
            return settings;
        }
    }
}
