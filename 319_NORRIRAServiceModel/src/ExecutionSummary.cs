namespace NORRIRA.ServiceModel
{
    using System;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The summary of a session that ran to its end: its status, execution time and the properties of its session result.
    /// </summary>
    [Serializable]
    public class ExecutionSummary<TResult> : ServiceExecutionSummary where TResult : SessionResult
    {
        public ExecutionSummary()
        {
        }

        public ExecutionSummary(ServiceStatus status, TimeSpan executionTime, TResult result)
            : base(ServiceIdentity.None, status)
        {
            ExecutionTime = executionTime;
            if (result != null)
            {
                foreach (var property in result.Properties)
                {
                    if (!ContainsProperty(property.Name))
                    {
                        AddProperty(property);
                    }
                }
            }
        }

        public static ExecutionSummary<TResult> CreateExecutionSummary(ServiceStatus status, TimeSpan executionTime)
        {
            return new ExecutionSummary<TResult>(status, executionTime, null);
        }
    }
}
