namespace NORRIRA.Core.Instrumentation
{
    using System;
    using System.Linq;

    /// <summary>
    /// Base of the instrumentation providers: once the instance is described, and when performance counters are enabled,
    /// the provider creates its counters for that instance.
    /// </summary>
    public abstract class InstrumentationListener : IInstrumentationProvider
    {
        private string instanceDescription;

        protected InstrumentationListener(bool performanceCountersEnabled = false)
        {
            PerformanceCountersEnabled = performanceCountersEnabled;
        }

        /// <summary>
        /// Gets whether the performance counters are written.
        /// </summary>
        public bool PerformanceCountersEnabled { get; private set; }

        /// <summary>
        /// Gets or sets the description of the instance the counters are for.
        /// </summary>
        public string InstanceDescription
        {
            get
            {
                return instanceDescription;
            }

            set
            {
                instanceDescription = value;
                if (PerformanceCountersEnabled)
                {
                    CreatePerformanceCounters(new[] { CreateInstanceName(value) });
                }
            }
        }

        /// <summary>
        /// Creates the provider's counters for the given instances.
        /// </summary>
        protected abstract void CreatePerformanceCounters(string[] instanceNames);

        /// <summary>
        /// Makes a performance counter instance name from a description: at most 127 characters, without the characters
        /// that instance names cannot hold.
        /// </summary>
        protected string CreateInstanceName(string description)
        {
            string name = new string((description ?? string.Empty).Select(c => c == '(' ? '[' : c == ')' ? ']' : c == '#' || c == '/' || c == '\\' ? '_' : c).ToArray());
            return name.Length > 127 ? name.Substring(0, 127) : name;
        }
    }
}
