namespace NORRIRA.Core.Pipe.Instrumentation
{
    using System;
    using System.Diagnostics;
    using Microsoft.Practices.EnterpriseLibrary.Common.Instrumentation;
    using NORRIRA.Core.Properties;
    using NORRIRA.Core.Instrumentation;

    /// <summary>
    /// Provides instrumentation for the Pipe module.
    /// </summary>
    [HasInstallableResources]
    [PerformanceCountersDefinition(CounterCategoryName, "StringPipeCounters")]
    class PipeInstrumentationProvider : InstrumentationListener, IPipeInstrumentationProvider
    {
        //-----------------------------------------------------------------
        // fields - private
        //-----------------------------------------------------------------

        private const string CounterCategoryName = "NORRIRA Framework Pipe Counters";
        private const string TotalItemsRead = "Total Items Read";
        private const string TotalItemsWritten = "Total Items Written";
        private const string TotalBytesRead = "Total Bytes Read";
        private const string TotalBytesWritten = "Total Bytes Written";
        private const string ItemsReadPerSecond = "Number of Items Read/sec";
        private const string ItemsWrittenPerSecond = "Number of Items Written/sec";
        private const string BytesReadPerSecond = "Number of Bytes Read/sec";
        private const string BytesWrittenPerSecond = "Number of Bytes Written/sec";
        private const string QueueDepth = "Pipe Queue Depth";

        /// <summary>
        /// The Total Items Read Performance Counter
        /// </summary>
        [PerformanceCounter(TotalItemsRead, "StringPipeTotalItemsRead", PerformanceCounterType.NumberOfItems32)]
        private EnterpriseLibraryPerformanceCounter totalItemsRead;

        /// <summary>
        /// The Total Items Written Performance Counter
        /// </summary>
        [PerformanceCounter(TotalItemsWritten, "StringPipeTotalItemsWritten", PerformanceCounterType.NumberOfItems32)]
        private EnterpriseLibraryPerformanceCounter totalItemsWritten;

        /// <summary>
        /// The Total Bytes Read Performance Counter
        /// </summary>
        [PerformanceCounter(TotalBytesRead, "StringPipeTotalBytesRead", PerformanceCounterType.NumberOfItems32)]
        private EnterpriseLibraryPerformanceCounter totalBytesRead;

        /// <summary>
        /// The Total Bytes Written Performance Counter
        /// </summary>
        [PerformanceCounter(TotalBytesWritten, "StringPipeTotalBytesWritten", PerformanceCounterType.NumberOfItems32)]
        private EnterpriseLibraryPerformanceCounter totalBytesWritten;

        /// <summary>
        /// The Items Read Per Second Performance Counter
        /// </summary>
        [PerformanceCounter(ItemsReadPerSecond, "StringPipeItemsReadPerSecond", PerformanceCounterType.RateOfCountsPerSecond32)]
        private EnterpriseLibraryPerformanceCounter itemsReadPerSecond;

        /// <summary>
        /// The Items Written Per Second Performance Counter
        /// </summary>
        [PerformanceCounter(ItemsWrittenPerSecond, "StringPipeItemsWrittenPerSecond", PerformanceCounterType.RateOfCountsPerSecond32)]
        private EnterpriseLibraryPerformanceCounter itemsWrittenPerSecond;

        /// <summary>
        /// The Bytes Read Per Second Performance Counter
        /// </summary>
        [PerformanceCounter(BytesReadPerSecond, "StringPipeBytesReadPerSecond", PerformanceCounterType.RateOfCountsPerSecond32)]
        private EnterpriseLibraryPerformanceCounter bytesReadPerSecond;

        /// <summary>
        /// The Bytes Written Per Second Performance Counter
        /// </summary>
        [PerformanceCounter(BytesWrittenPerSecond, "StringPipeBytesWrittenPerSecond", PerformanceCounterType.RateOfCountsPerSecond32)]
        private EnterpriseLibraryPerformanceCounter bytesWrittenPerSecond;

        /// <summary>
        /// The Queue Depth Performance Counter
        /// </summary>
        [PerformanceCounter(QueueDepth, "StringPipeQueueDepth", PerformanceCounterType.NumberOfItems32)]
        private EnterpriseLibraryPerformanceCounter queueDepth;

        //-----------------------------------------------------------------
        // methods - public
        //-----------------------------------------------------------------

        /// <summary>
        /// Fires the pipe read event.
        /// </summary>
        /// <param name="itemsRead">The items read.</param>
        /// <param name="bytesRead">The bytes read.</param>
        /// <param name="queueLength">The current length of the pipe queue.</param>
        public void FirePipeReadEvent(int itemsRead, int bytesRead, int queueLength)
        {
            new Action(delegate()
            {
                if (this.PerformanceCountersEnabled)
                {
                    this.totalItemsRead.IncrementBy(itemsRead);
                    this.itemsReadPerSecond.IncrementBy(itemsRead);

                    this.totalBytesRead.IncrementBy(bytesRead);
                    this.bytesReadPerSecond.IncrementBy(bytesRead);

                    this.queueDepth.Clear();
                    this.queueDepth.IncrementBy(queueLength);
                }
            }).BeginInvoke(null, null);
        }

        /// <summary>
        /// Fires the pipe written event.
        /// </summary>
        /// <param name="itemsWritten">The items written.</param>
        /// <param name="bytesWritten">The bytes written.</param>
        /// <param name="queueLength">The current length of the pipe queue.</param>
        public void FirePipeWrittenEvent(int itemsWritten, int bytesWritten, int queueLength)
        {
            new Action(delegate()
            {
                if (this.PerformanceCountersEnabled)
                {
                    this.totalItemsWritten.IncrementBy(itemsWritten);
                    this.itemsWrittenPerSecond.IncrementBy(itemsWritten);

                    this.totalBytesWritten.IncrementBy(bytesWritten);
                    this.bytesWrittenPerSecond.IncrementBy(bytesWritten);

                    this.queueDepth.Clear();
                    this.queueDepth.IncrementBy(queueLength);
                }
            }).BeginInvoke(null, null);
        }

        /// <summary>
        /// Creates the performance counters.
        /// </summary>
        /// <param name="instanceNames">The instance names.</param>
        protected override void CreatePerformanceCounters(string[] instanceNames)
        {
            this.totalItemsRead = new EnterpriseLibraryPerformanceCounter(CounterCategoryName, TotalItemsRead, instanceNames);
            this.totalItemsWritten = new EnterpriseLibraryPerformanceCounter(CounterCategoryName, TotalItemsWritten, instanceNames);
            this.totalBytesRead = new EnterpriseLibraryPerformanceCounter(CounterCategoryName, TotalBytesRead, instanceNames);
            this.totalBytesWritten = new EnterpriseLibraryPerformanceCounter(CounterCategoryName, TotalBytesWritten, instanceNames);

            this.itemsReadPerSecond = new EnterpriseLibraryPerformanceCounter(CounterCategoryName, ItemsReadPerSecond, instanceNames);
            this.itemsWrittenPerSecond = new EnterpriseLibraryPerformanceCounter(CounterCategoryName, ItemsWrittenPerSecond, instanceNames);
            this.bytesReadPerSecond = new EnterpriseLibraryPerformanceCounter(CounterCategoryName, BytesReadPerSecond, instanceNames);
            this.bytesWrittenPerSecond = new EnterpriseLibraryPerformanceCounter(CounterCategoryName, BytesWrittenPerSecond, instanceNames);

            this.queueDepth = new EnterpriseLibraryPerformanceCounter(CounterCategoryName, QueueDepth, instanceNames);

            this.totalItemsRead.Clear();
            this.totalItemsWritten.Clear();
            this.totalBytesRead.Clear();
            this.totalBytesWritten.Clear();
        }
    }
}
