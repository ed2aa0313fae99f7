/*
 * Declares the Pesq voice service, which runs through the generic service base like Dial but with
 * its own result type and a fixed session limit of one. A hook turns a finished session result
 * into a PesqExecutionSummary.
 */
using System.ComponentModel;
using System.Drawing;
using Resources = NORRIRA.Services.Properties.Resources;
using NORRIRA.ServiceModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;
using NORRIRA.Services.Settings;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [Service("PesqServiceDescription", typeof(Resources), ServiceCategories.Voice, typeof(PesqSettings))]
    [NORRIRA.Domain.License.ServiceIdentityLicense(ServiceIdentity.Pesq)]
    [ServiceIdentity(ServiceIdentity.Pesq)]
    [ToolboxBitmap(typeof(ResourceFinder), Pesq.Bitmap)]
    public class Pesq : ConcreteService<IPesqExecuter, PesqSessionResult, PesqSettings, PesqSettings>
    {
        /// <summary>
        /// Reuses Dial's image, so Pesq shows the voice icon.
        /// </summary>
        public const string Bitmap = Dial.Bitmap;

        public Pesq(IPesqExecuter[] executer,
               Identity providerInstanceIdentity,
               ServiceSessionFactory sessionFactory,
               IServiceManager manager)
            : base(executer, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        protected override int ServiceMaxConcurrentSessions
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Wraps the result in a PesqExecutionSummary, which copies its phone number, log index and
        /// sync time. That constructor throws ArgumentNullException when the result is null.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(PesqSessionResult result)
        {
            return new PesqExecutionSummary(result);
        }
    }
}
