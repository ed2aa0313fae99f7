namespace NORRIRA.ServiceProvider.PerformanceCounter
{
    /// <summary>
    /// The part's texts and registration names (its own resource file stands nowhere; these are plain ones).
    /// </summary>
    internal static class Resources
    {
        internal static string PerformanceCounterActivation { get { return "The performance counter service provider was not found; it could not be set active: {0}."; } }

        internal static string PerformanceCounterStartStopService { get { return "The performance counter service provider has no service to start or stop it."; } }

        internal static string PerfomanceCounterInvalidCategory { get { return "The performance counter {0} cannot be read: {1}"; } }

        /// <summary>The names the module registers its types under.</summary>
        internal static class Registration
        {
            internal static string PerformanceCounterName { get { return "PerformanceCounter"; } }

            internal static string PerformanceCounterActivatorName { get { return "PerformanceCounterActivator"; } }

            internal static string PerformanceCounterMessageIdentificationDecoderName { get { return "PerformanceCounter"; } }

            internal static string PerformanceCounterTextDecoderName { get { return "PerformanceCounter"; } }

            internal static string PerformanceCounterComposerResolverName { get { return "PerformanceCounter"; } }
        }

        /// <summary>The texts of the counter name parser.</summary>
        internal static class PerformanceCounterName
        {
            internal static string ErrorCouldNotParseMonikerName { get { return "The counter name is not of the form \\Category(Instance)\\Counter."; } }

            internal static string ParameterMonikerName { get { return "name"; } }
        }
    }
}
