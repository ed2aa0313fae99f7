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
    /// Represents the concrete service of send PTT alert service.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]    
    [ServiceIdentityLicense((ServiceIdentity)(Int32)BuiltInIdentity.PttSendAlert)]
    [Service("PttSendAlertServiceDescription", typeof(Resources), ServiceCategories.Network, typeof(PttSendAlertSettings))]
    [ToolboxBitmap(typeof(ResourceFinder), PttSendAlert.Bitmap)]
    [ServiceIdentity((ServiceIdentity)(Int32)BuiltInIdentity.PttSendAlert)]
    public class PttSendAlert : ConcreteService<IPttSendAlertExecuter, PttSendAlertSessionResult, PttSendAlertSettings, PttSendAlertSettings>
    {
        /// <summary>
        /// Name of the bitmap that is displayed for the service.
        /// </summary>
        public const String Bitmap = "ServicesVoiceCon.png";

        /// <summary>
        /// Initializes a new instance of the <see cref="PttSendAlert"/> class.
        /// </summary>       
        public PttSendAlert(
            IPttSendAlertExecuter[] pttSendAlertExecuter,
            Identity providerInstanceIdentity,
            ServiceSessionFactory sessionFactory,
            IServiceManager manager)
            : base(pttSendAlertExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        /// <summary>
        /// Creates the instance of execution summary based on the action result.
        /// </summary>
        /// <param name="result">An object that identifies the result of a service operation.</param>
        /// <returns>An object that contains information about the service execution summary.</returns>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(PttSendAlertSessionResult result)
        {
            return new PttSendAlertExecutionSummary(result);
        }       
    }
}
