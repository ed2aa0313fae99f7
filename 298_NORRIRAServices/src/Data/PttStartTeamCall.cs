/*
 * Defines the push-to-talk team-call service in the Voice category, together with its execution
 * summary. The service is configured through attributes and passes construction on to
 * ConcreteService. Its only override turns a finished SessionResult into a
 * PttStartTeamCallExecutionSummary. That summary checks the result for null but copies nothing
 * from it, so it carries no measured values.
 */
using myLicenseProvider = NORRIRA.Domain.License.LicenseProvider;
using System;
using System.Drawing;

using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services.Data
{
    [System.ComponentModel.LicenseProvider(typeof(myLicenseProvider))]
    [ToolboxBitmap(typeof(ServiceModel.Resources.ResourceFinder), Bitmap)]
    [ServiceIdentityLicense(ServiceIdentity.PttStartTeamCall)]
    [Service("PttStartTeamCallServiceDescription", typeof(Properties.Resources), ServiceCategories.Voice, typeof(PttStartTeamCallSettings))]
    [ServiceIdentity(ServiceIdentity.PttStartTeamCall)]
    public class PttStartTeamCall : ConcreteService<IPttStartTeamCallExecuter, SessionResult, PttStartTeamCallSettings, PttStartTeamCallSettings>
    {
        // ReSharper disable once MemberCanBeProtected.Global
        public const string Bitmap = "ServicesVoiceCon.png";

        public PttStartTeamCall(IPttStartTeamCallExecuter[] pttStartTeamCallExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(pttStartTeamCallExecuter, providerInstanceIdentity, sessionFactory, manager, null) { }

        /// <summary>
        /// Called with the session result to build this service's summary. A null result throws
        /// from the summary constructor.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(SessionResult result)
        {
            return new PttStartTeamCallExecutionSummary(result);
        }
    }

    public class PttStartTeamCallExecutionSummary : NORRIRA.ServiceModel.ServiceExecutionSummary
    {
        public PttStartTeamCallExecutionSummary() {  }

        public PttStartTeamCallExecutionSummary(SessionResult result)
        {
            // Null is rejected even though no member of result is read afterwards.
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }
        }
    }
}
