using System;
using System.ComponentModel;
using System.Drawing;

using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Properties;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Services
{


    /// <summary>
    /// An answer service, capable of answering incoming voice calls
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
    [Service("AnswerServiceDescription", typeof(Resources), Domain.ServiceModel.ServiceCategories.Voice, typeof(AnswerSettings))]
    [ServiceIdentity(ServiceIdentity.Answer)]
    [ServiceIdentityLicense(ServiceIdentity.Answer)]
    public class Answer : ConcreteService<IAnswerExecuter, SessionResult, AnswerSettings, AnswerSettingsParameters>
    {
        /// <summary>
        /// A variable holding the name of the bitmap that will be used in the toolbox in the Service Configurator.
        /// </summary>
        public const String Bitmap = "ServicesVoiceCon.png";
        /// <summary>
        /// Initializes a new instance of the Answer class with the specified answer executer and service manager.
        /// </summary>
		public Answer(IAnswerExecuter[] answerExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, Domain.ServiceModel.IServiceManager manager)
            : base(answerExecuter, providerInstanceIdentity, sessionFactory, manager)
        {

        }
    }
}
