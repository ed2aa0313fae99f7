using System;
using System.ComponentModel;
using System.Drawing;
using NORRIRA.Business;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Data;
using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.Services
{
    /// <summary>
    /// Specifies the voice quality measurement service.
    /// </summary>
    [ServiceIdentity(ServiceIdentity.VoiceQuality)]
    [ServiceIdentityLicense(ServiceIdentity.VoiceQuality)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ToolboxBitmap(typeof(ResourceFinder), VoiceQuality.Bitmap)]
    [Service("VoiceQualityDescription", typeof(Resources), ServiceCategories.Voice, typeof(VoiceQualitySettings))]
    public class VoiceQuality : ConcreteService<IVoiceQualityExecuter, VoiceQualitySessionResult, VoiceQualitySettings, VoiceQualitySettings>
    {
        /// <summary>
        /// Name of image file supposed to represent the service.
        /// </summary>
        public const string Bitmap = "ServicesVoiceCon.png";

        public VoiceQuality(IVoiceQualityExecuter[] serviceExecuters, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(serviceExecuters, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        /// <summary>
        /// Gets an instance of service execution summary instance for service execution, which is canceled.
        /// </summary>
        /// <param name="status">The multiple service status.</param>
        /// <param name="duration">The duration of service execution.</param>
        /// <param name="exception">The exception occurred during service execution.</param>
        /// <returns>A valid instance of service execution summary object.</returns>
        protected override Domain.ServiceModel.ServiceExecutionSummary OnPrepareCanceledExecutionSummary(ServiceStatus status, TimeSpan duration, Exception exception)
        {
            return new VoiceQualityFailureExecutionSummary(Identity, duration, status, exception);
        }

        /// <summary>
        /// Gets the instance of execution summary for failed service execution.
        /// </summary>
        /// <param name="status">The service status.</param>
        /// <param name="duration">The duration of service execution.</param>
        /// <param name="exception">The exception, which caused service execution failure. Can be <c>null</c></param>
        /// <returns>Execution summary instance.</returns>
        protected override FailureExecutionSummary OnPrepareFailureExecutionSummary(ServiceStatus status, TimeSpan duration, Exception exception)
        {
            ServiceExecutionException se = exception as ServiceExecutionException;
            if (se != null && se.ErrorCause.SubCause != ErrorCause.InvalidSubCause)
            {
                return new VoiceQualityFailureExecutionSummary(Identity, duration, status, exception, se.ErrorCause.SubCause);
            }
            return new VoiceQualityFailureExecutionSummary(Identity, duration, status, exception);
        }

        /// <summary>
        /// Gets specified implementation of execution summary for successful service execution.
        /// </summary>
        /// <param name="result">The result of service execution.</param>
        /// <returns>A specified execution summary instance.</returns>
        protected override Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(VoiceQualitySessionResult result)
        {
            return new VoiceQualityExecutionSummary(result);
        }
    }
}
