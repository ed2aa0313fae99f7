using System;
using System.ComponentModel;
using System.Drawing;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services.Data
{
    /// <summary>
    /// Represents the concrete service of Ptt release floor service.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]    
    [ServiceIdentityLicense((ServiceIdentity)(Int32)BuiltInIdentity.PttReleaseFloor)]
    [Service("PttReleaseFloorServiceDescription", typeof(Resources), ServiceCategories.Network, typeof(PttReleaseFloorSettings))]
    [ToolboxBitmap(typeof(ResourceFinder), PttReleaseFloor.Bitmap)]
    [ServiceIdentity((ServiceIdentity)(Int32)BuiltInIdentity.PttReleaseFloor)]
    public class PttReleaseFloor : ConcreteService<IPttReleaseFloorExecuter, SessionResult, PttReleaseFloorSettings, PttReleaseFloorSettings>
    {
        /// <summary>
        /// Name of the bitmap that is displayed for the service.
        /// </summary>
        public const String Bitmap = "ServicesVoiceCon.png";

        /// <summary>
        /// Initializes a new instance of the <see cref="PttReleaseFloor"/> class.
        /// </summary>       
        public PttReleaseFloor(
            IPttReleaseFloorExecuter[] executer,
            Identity providerInstanceIdentity,
            ServiceSessionFactory sessionFactory,
            IServiceManager manager)
            : base(executer, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        /// <summary>
        /// Creates the instance of execution summary based on the action result.
        /// </summary>
        /// <param name="result">An object that identifies the result of a service operation.</param>
        /// <returns>An object that contains information about the service execution summary.</returns>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(SessionResult result)
        {
            return new PttReleaseFloorExecutionSummary(result);
        }
    }
}
