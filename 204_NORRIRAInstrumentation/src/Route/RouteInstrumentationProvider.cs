namespace NORRIRA.Instrumentation.Route
{
    using System;
    using System.Diagnostics;
    using Microsoft.Practices.EnterpriseLibrary.Common.Instrumentation;
    using NORRIRA.Core.Instrumentation;

    using Trace = NORRIRA.Core.Trace;

    /// <summary>
    /// This instrumentation provider is configured with appropriate listener to fire custom messages and open performance 
    /// counters of route component. The amount of written data is traced.
    /// </summary>
    [PerformanceCountersDefinition("NORRIRA Route Counters", "RouteCounters")]
    [HasInstallableResources]
    public class RouteInstrumentationProvider : InstrumentationListener, IRouteInstrumentationProvider
    {
        /// <summary>
        /// Category name.
        /// </summary>
        private const string CounterCategoryName = "NORRIRA Route Counters";

        /// <summary>
        /// Counter name.
        /// </summary>
        private const string WrittenData = "Written data";

        /// <summary>
        /// Performance counter.
        /// </summary>
        [PerformanceCounter(WrittenData, "WrittenData", PerformanceCounterType.NumberOfItems32)]
        private EnterpriseLibraryPerformanceCounter writtenData;

        /// <summary>
        /// Creates and initializes performance counters. Enable performance counter publishing.
        /// </summary>
        /// <param name="instanceNames">Prefixes for the counter instances localted according to counter category.</param>
        protected override void CreatePerformanceCounters(string[] instanceNames)
        {
            this.writtenData = new EnterpriseLibraryPerformanceCounter(
                CounterCategoryName,
                WrittenData,
                instanceNames);

            this.writtenData.Clear();
        }

        /// <summary>
        /// Logs the message of written data amount.
        /// </summary>
        /// <param name="writtenData">Written data amount.</param>
        public void FireWriteDataEvent(int writtenData)
        {
            // Fire and forget solution. This way we do not affect the operatibility of the app if something 
            // goes wrong with the counters
            var ar = new System.Action(() =>
            {
                if (this.PerformanceCountersEnabled)
                {
                    this.writtenData.Clear();
                    this.writtenData.IncrementBy(writtenData);
                }
            });

            ar.BeginInvoke(null, null);
        }

        /// <summary>
        /// Tries to remove corresponding counter instance.
        /// </summary>
        /// <returns>True if counter has been removed. False if some problems occured.</returns>
        public bool RemoveCounterInstance()
        {
            bool res = false;
            string instanceName = this.CreateInstanceName(this.InstanceDescription);
            try
            {
                // dynamically create independent instance of the performance counter
                using (var writtenData = new PerformanceCounter(CounterCategoryName, WrittenData, instanceName, false))
                {
                    writtenData.RemoveInstance();

                    res = true;
                }
            }
            catch (InvalidOperationException e)
            {
                Trace.Tracer.Write(Trace.TraceCategory.Instrumentation, Trace.TraceEventType.Warning, "Removing counter instance {0} error(s): {1}", instanceName, e.Message);
                res = false;
            }

            return res;
        }
    }
}
