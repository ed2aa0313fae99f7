namespace NORRIRA.ServiceControl.ComponentModel
{
    using NORRIRA.ServiceControl.Properties;

    // The messages service activities throw; their texts are in Resources.resx.
    internal static class SR
    {
        internal static string ExecutingServicesMisconfigured
        {
            get { return Resources.ResourceManager.GetString("ExecutingServicesMisconfigured", Resources.Culture); }
        }

        internal static string ServiceActivityNoProvider
        {
            get { return Resources.ResourceManager.GetString("ServiceActivityNoProvider", Resources.Culture); }
        }
    }
}

namespace NORRIRA.ServiceControl
{
    using NORRIRA.ServiceControl.Properties;

    // Display names of the start/stop infinite service activities; their texts are in Resources.resx.
    internal static class Strings
    {
        internal static string DisplayNameStartInfiniteServiceBase
        {
            get { return Resources.ResourceManager.GetString("DisplayNameStartInfiniteServiceBase", Resources.Culture); }
        }

        internal static string DisplayNameStopInfiniteServiceBase
        {
            get { return Resources.ResourceManager.GetString("DisplayNameStopInfiniteServiceBase", Resources.Culture); }
        }
    }
}
