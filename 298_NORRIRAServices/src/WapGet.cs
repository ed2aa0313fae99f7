/*
 * Declares the WapGet IP service on the generic service base, using a WapGet-specific session
 * result and settings. It converts a finished session result into a WapGetExecutionSummary.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.ServiceModel;
using Resources = NORRIRA.Services.Properties.Resources;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [Service("WapGetServiceDescription", typeof(Resources), ServiceCategories.IP, typeof(WapGetSettings))]
    [NORRIRA.Domain.License.ServiceIdentityLicense(ServiceIdentity.WapGet)]
    [ServiceIdentity(ServiceIdentity.WapGet)]
    [ToolboxBitmap(typeof(ResourceFinder), WapGet.Bitmap)]
    public class WapGet : ConcreteService<IWapGetExecuter, WapGetSessionResult, WapGetSettings, WapGetSettings>
    {
        /// <summary>
        /// IP category icon resource, used by the ToolboxBitmap attribute above.
        /// </summary>
        public const string Bitmap = "ServicesIPCon.png";

        public WapGet(IWapGetExecuter[] wapGetExecuter,
                      Identity providerInstanceIdentity,
                      ServiceSessionFactory sessionFactory,
                      IServiceManager manager)
            : base(wapGetExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }
        /// <summary>
        /// Overrides the base hook so that a WapGetSessionResult yields a WapGetExecutionSummary
        /// built from it, instead of whatever the base would return.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(WapGetSessionResult result)
        {
            return new WapGetExecutionSummary(result);
        }
    }
}
