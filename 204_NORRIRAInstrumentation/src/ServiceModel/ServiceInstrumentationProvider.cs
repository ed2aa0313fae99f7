namespace NORRIRA.Instrumentation.ServiceModel
{
    using System.Diagnostics;
    using Microsoft.Practices.EnterpriseLibrary.Common.Instrumentation;
    using NORRIRA.Core.Instrumentation;

    /// <summary>
    /// This instrumentation provider is configured with appropriate listener to fire custom messages and open performance 
    /// counters of a service.
    /// </summary>
    [PerformanceCountersDefinition("NORRIRA Service Counters", "ServiceCounters")]
    [HasInstallableResources]
    public class ServiceInstrumentationProvider : InstrumentationListener, IServiceInstrumentationProvider
    {
        /// <summary>
        /// Category name.
        /// </summary>
        private const string CounterCategoryName = "NORRIRA Service Counters";

        /// <summary>
        /// Counter name.
        /// </summary>
        private const string ServiceState = "Service State";

        /// <summary>
        /// Performance counter.
        /// </summary>
        [PerformanceCounter(ServiceState, "ServiceState", PerformanceCounterType.NumberOfItems32)]
        private EnterpriseLibraryPerformanceCounter serviceState;

        /// <summary>
        /// Number of failures since the last successful stop.
        /// </summary>
        private int numberOfFails;

        /// <summary>
        /// Logs the service stopped event.
        /// </summary>
        /// <param name="success">Indicates whether it is a success or restart.</param>
        public void FireServiceStoppedEvent(bool success)
        {
            // Fire and forget solution. This way we do not affect the operatibility of the app if something 
            // goes wrong with the counters
            var ar = new System.Action(() =>
                {
                    if (this.PerformanceCountersEnabled)
                    {
                        if (success)
                        {
                            this.serviceState.Clear();
                            this.numberOfFails = 0;
                            this.serviceState.IncrementBy(1);
                        }
                        else
                        {
                            this.serviceState.Clear();
                            this.serviceState.IncrementBy(this.numberOfFails + 2);
                            this.numberOfFails++;
                        }
                    }
                });

            ar.BeginInvoke(null, null);
        }

        /// <summary>
        /// Logs a service started failed event.
        /// </summary>
        /// <param name="success">Success indicator.</param>
        public void FireStartFailedEvent(bool success)
        {
            // Fire and forget solution. This way we do not affect the operatibility of the app if something 
            // goes wrong with the counters
            var ar = new System.Action(() =>
            {
                if (this.PerformanceCountersEnabled)
                {
                    this.serviceState.Clear();
                    this.serviceState.IncrementBy(this.numberOfFails + 2);
                    this.numberOfFails++;
                }
            });

            ar.BeginInvoke(null, null);
        }

        /// <summary>
        /// Creates and initializes performance counters. Enable performance counter publishing.
        /// </summary>
        /// <param name="instanceNames">Prefixes for the counter instances localted according to counter category.</param>
        protected override void CreatePerformanceCounters(string[] instanceNames)
        {
            this.serviceState = new EnterpriseLibraryPerformanceCounter(
                CounterCategoryName,
                ServiceState,
                instanceNames);

            this.serviceState.Clear();
        }
    }
}
