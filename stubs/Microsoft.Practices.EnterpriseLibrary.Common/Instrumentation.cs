// Stand-in for Enterprise Library Common (Microsoft.Practices.EnterpriseLibrary.Common.Instrumentation): the attributes that
// describe performance counters and the counter that writes one counter for several instances.
using System;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Instrumentation
{
    /// <summary>
    /// Marks a class whose performance counters an installer creates.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HasInstallableResourcesAttribute : Attribute
    {
    }

    /// <summary>
    /// Names the performance counter category of a class and the resource holding its help text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PerformanceCountersDefinitionAttribute : Attribute
    {
        public PerformanceCountersDefinitionAttribute(string categoryName, string categoryHelpResourceName)
        {
            CategoryName = categoryName;
            CategoryHelp = categoryHelpResourceName;
        }

        public string CategoryName { get; private set; }

        public string CategoryHelp { get; private set; }
    }

    /// <summary>
    /// Describes one performance counter: its name, help resource and type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PerformanceCounterAttribute : Attribute
    {
        public PerformanceCounterAttribute(string counterName, string counterHelpResourceName, PerformanceCounterType counterType)
        {
            CounterName = counterName;
            CounterHelpResourceName = counterHelpResourceName;
            CounterType = counterType;
        }

        public string CounterName { get; private set; }

        public string CounterHelpResourceName { get; private set; }

        public PerformanceCounterType CounterType { get; private set; }
    }

    /// <summary>
    /// Makes the name of a performance counter instance from a suffix.
    /// </summary>
    public interface IPerformanceCounterNameFormatter
    {
        string CreateName(string nameSuffix);
    }

    /// <summary>
    /// One performance counter of a category, written for each of the given instances.
    /// </summary>
    public class EnterpriseLibraryPerformanceCounter
    {
        private readonly PerformanceCounter[] counters;

        public EnterpriseLibraryPerformanceCounter(string counterCategoryName, string counterName, string[] instanceNames)
        {
            counters = instanceNames.Select(instance => new PerformanceCounter(counterCategoryName, counterName, instance, false)).ToArray();
        }

        public void Clear()
        {
            foreach (PerformanceCounter counter in counters)
                counter.RawValue = 0;
        }

        public void Increment()
        {
            foreach (PerformanceCounter counter in counters)
                counter.Increment();
        }

        public void IncrementBy(long value)
        {
            foreach (PerformanceCounter counter in counters)
                counter.IncrementBy(value);
        }
    }
}
