/*
 * Concrete send service that passes the supplied IMmsSendExecuter array, the identity, the session
 * factory and the manager to its ConcreteService base, using MmsSendSettings as both settings
 * types. It is marked Serializable and listed under Messaging without the Hidden flag used by the
 * concrete receive service. Its only override wraps the send result in an MmsSendExecutionSummary.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using ServiceResources = NORRIRA.Services.Properties.Resources;

namespace NORRIRA.Services
{
    /// <summary>
    /// Service MMSSend service Layer
    /// </summary>
    [Serializable]
    [ServiceIdentity(ServiceIdentity.MmsSend)]
    [ToolboxBitmap(typeof(ResourceFinder), MmsSend.Bitmap)]
    [Service("MmsSendServiceDescription", typeof(ServiceResources), ServiceCategories.Messaging, typeof(MmsSendSettings))]
    [ServiceIdentityLicense(ServiceIdentity.MmsSend)]
    [System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public class MmsSend : ConcreteService<IMmsSendExecuter, MmsSendSessionResult, MmsSendSettings, MmsSendSettings>
    {
        /// <summary>
        /// Shares its image file name with both receive services.
        /// </summary>
        public const string Bitmap = "ServicesMessagingCon.png";
        #region Constructor
        /// <summary>
        /// The executer array is only forwarded to the base.
        /// </summary>
        public MmsSend(IMmsSendExecuter[] mmsSendConcreteExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) :
            base(mmsSendConcreteExecuter, providerInstanceIdentity, sessionFactory, manager)
        {
        }
        #endregion
        /// <summary>
        /// MmsSend OnExecutionSummary
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(MmsSendSessionResult result)
        {
            // The receiver from the result becomes a named summary property.
            return new MmsSendExecutionSummary(result);
        }
    }
}
