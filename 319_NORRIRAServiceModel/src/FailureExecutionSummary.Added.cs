namespace NORRIRA.ServiceModel
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Why a session ended without its result.
    /// </summary>
    public enum FailureCategory
    {
        Error,
        Cancelled
    }

    public partial class FailureExecutionSummary
    {
        private const string FailureCategoryLabel = "FailureCategory";

        public FailureExecutionSummary(ServiceIdentity serviceIdentity, ServiceStatus status)
            : base(serviceIdentity, status)
        {
            AddProperties();
            AddPropertyFormatter();
        }

        public FailureCategory FailureCategory
        {
            get { object value; return TryGetProperty(FailureCategoryLabel, out value) ? (FailureCategory)value : FailureCategory.Error; }
        }

        public static FailureExecutionSummary CreateCanceledExecutionSummary(ServiceStatus status, FailureCategory category, TimeSpan duration, Exception exception)
        {
            return CreateFailureExecutionSummary(status, category, duration, exception);
        }

        public static FailureExecutionSummary CreateFailureExecutionSummary(ServiceStatus status, FailureCategory category, TimeSpan duration, Exception exception)
        {
            var summary = exception != null
                ? new FailureExecutionSummary(ServiceIdentity.None, duration, status, exception)
                : new FailureExecutionSummary(ServiceIdentity.None, status);
            summary.ExecutionTime = duration;
            summary.AddProperty(FailureCategoryLabel, category);
            return summary;
        }
    }
}
