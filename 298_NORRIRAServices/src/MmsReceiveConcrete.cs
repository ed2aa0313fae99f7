/*
 * Concrete receive service that passes the supplied IMmsReceiveConcreteExecuter array, together
 * with the identity, session factory and manager, to its ConcreteService base. Its service
 * categories include Hidden, and MmsReceive runs it as the second contained step after putting a
 * notification into its MmsReceiveConcreteSettings. Input and output settings types are the same
 * class. Its only override turns the session result into an MmsReceiveConcreteExecutionSummary,
 * which MmsReceive reads back to build its own result.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Settings;
using ServicesResources = NORRIRA.Services.Properties.Resources;

namespace NORRIRA.Services
{
    /// <summary>
    /// Concrete class for MmsReceive service
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), MmsReceiveConcrete.Bitmap)]
    [Service("MmsReceiveConcreteServiceDescription", typeof(ServicesResources), ServiceCategories.Messaging | ServiceCategories.Hidden, typeof(MmsReceiveConcreteSettings))]
    [ServiceIdentityLicense(ServiceIdentity.MmsReceiveConcrete)]
    [System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ServiceIdentity(ServiceIdentity.MmsReceiveConcrete)]
    public class MmsReceiveConcrete : ConcreteService<IMmsReceiveConcreteExecuter, MmsReceiveConcreteSessionResult
        , MmsReceiveConcreteSettings, MmsReceiveConcreteSettings>
    {
        /// <summary>
        /// The same image file name is used by MmsReceive and MmsSend, so all three share one
        /// toolbox icon.
        /// </summary>
        public const string Bitmap = "ServicesMessagingCon.png";
        /// <summary>
        /// public constructor to MmsReceiveConcrete class
        /// </summary>
        /// <param name="mmsReceiveConcreteExecuter"></param>
        /// <param name="providerInstanceIdentity"></param>
        /// <param name="sessionFactory"></param>
        /// <param name="manager"></param>
        public MmsReceiveConcrete(IMmsReceiveConcreteExecuter[] mmsReceiveConcreteExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(mmsReceiveConcreteExecuter, providerInstanceIdentity, sessionFactory, manager)
        {
        }
        /// <summary>
        /// MmsReceiveConcrete OnExecutionSummary
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(MmsReceiveConcreteSessionResult result)
        {
            // The summary constructor throws on a null result, so a session must produce a result
            // before this is called.
            return new MmsReceiveConcreteExecutionSummary(result);
        }
    }
}
