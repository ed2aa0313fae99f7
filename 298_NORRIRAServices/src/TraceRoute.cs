/*
 * Defines the trace-route service in the IP category and also marks it Serializable. It extends
 * ConcreteService with TraceRouteSessionResult as its result type. Each finished result becomes a
 * TraceRouteExecutionSummary holding the remote address, the route summary text and whether the
 * address was reached.
 */
using myLicenseProvider = NORRIRA.Domain.License.LicenseProvider;
using System;
using System.Drawing;

using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    [Serializable]
    [System.ComponentModel.LicenseProvider(typeof(myLicenseProvider))]
    [ToolboxBitmap(typeof(ServiceModel.Resources.ResourceFinder), Bitmap)]
    [ServiceIdentityLicense(ServiceIdentity.TraceRoute)]
    [Service("TraceRouteServiceDescription", typeof(Properties.Resources), ServiceCategories.IP, typeof(TraceRouteSettings))]
    [ServiceIdentity(ServiceIdentity.TraceRoute)]
    public class TraceRoute : ConcreteService<ITraceRouteExecuter, TraceRouteSessionResult, TraceRouteSettings, TraceRouteSettings>
    {
        // ReSharper disable once MemberCanBeProtected.Global
        public const string Bitmap = "ServicesIPCon.png";
        /// <summary>
        /// Forwards the executers, identity, session factory and service manager to the base, with
        /// null as its last argument.
        /// </summary>
        public TraceRoute(ITraceRouteExecuter[] traceRouteExecuters, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager serviceManager)
            : base(traceRouteExecuters, providerInstanceIdentity, sessionFactory, serviceManager, null) { }

        /// <summary>
        /// The TraceRouteExecutionSummary constructor rejects a null result with
        /// ArgumentNullException.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(TraceRouteSessionResult result)
        {
            return new TraceRouteExecutionSummary(result);
        }
    }
}
