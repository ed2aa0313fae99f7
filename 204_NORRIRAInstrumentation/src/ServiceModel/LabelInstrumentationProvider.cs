using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Common.Instrumentation;
using NORRIRA.Core.Instrumentation;

namespace NORRIRA.Instrumentation.ServiceModel
{
    /// <summary>
    /// This instrumentation provider is configured with appropriate listener to fire custom messages and open performance 
    /// counters of label component.
    /// </summary>
    [PerformanceCountersDefinition("NORRIRA Label Counters", "LabelCounters")]
    [HasInstallableResources]
    public class LabelInstrumentationProvider : InstrumentationListener, ILabelInstrumentationProvider
    {
        /// <summary>
        /// Category name.
        /// </summary>
        private const string CounterCategoryName = "NORRIRA Label Counters";

        /// <summary>
        /// Counter name.
        /// </summary>
        private const string EquipmentConnection = "Equipment Connection";

        /// <summary>
        /// Performance counter.
        /// </summary>
        [PerformanceCounter(EquipmentConnection, "EquipmentConnection", PerformanceCounterType.NumberOfItems32)]
        private EnterpriseLibraryPerformanceCounter equipment;

        /// <summary>
        /// Fires label's activated event.
        /// </summary>
        public void FireActivatedEvent()
        {
            // Fire and forget solution. This way we do not affect the operatibility of the app if something 
            // goes wrong with the counters
            var ar = new System.Action(() =>
                {
                    if (this.PerformanceCountersEnabled)
                    {
                        this.equipment.Increment();
                    }
                });

            ar.BeginInvoke(null, null);
        }

        /// <summary>
        /// Fires label's deactivated event.
        /// </summary>
        public void FireDeactivatedEvent()
        {
            // Fire and forget solution. This way we do not affect the operatibility of the app if something 
            // goes wrong with the counters
            var ar = new System.Action(() =>
            {
                if (this.PerformanceCountersEnabled)
                {
                    this.equipment.Clear();
                }
            });

            ar.BeginInvoke(null, null);
        }

        /// <summary>
        /// Fires label's message written event.
        /// </summary>
        public void FireMessageWrittenEvent()
        {
            // Fire and forget solution. This way we do not affect the operatibility of the app if something 
            // goes wrong with the counters
            var ar = new System.Action(() =>
            {
                if (this.PerformanceCountersEnabled)
                {
                    this.equipment.Increment();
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
            this.equipment = new EnterpriseLibraryPerformanceCounter(
                CounterCategoryName,
                EquipmentConnection,
                instanceNames);

            this.equipment.Clear();
        }
    }
}
