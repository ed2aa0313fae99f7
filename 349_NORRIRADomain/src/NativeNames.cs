namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// The WMI classes that describe the computer a route is recorded on.
    /// </summary>
    internal static class NativeNames
    {
        internal const string ManagementClass = "Win32_ComputerSystem";
        internal const string LogicalDiskClass = "Win32_LogicalDisk";
        internal const string MemoryDeviceClass = "Win32_PhysicalMemory";
    }
}

namespace NORRIRA.Domain.Interface
{
    /// <summary>
    /// WMI paths of the current computer's classes.
    /// </summary>
    internal static class Router
    {
        internal const string CurrentComputerScope = @"\\.\root\cimv2:Win32_ComputerSystem";
        internal const string CurrentProcessorScope = @"\\.\root\cimv2:Win32_Processor";
    }
}

namespace NORRIRA.Domain
{
    /// <summary>
    /// Messages of the part that its trace and exceptions carry.
    /// </summary>
    internal static class Strings
    {
        internal const string ServiceControlActionToString = "Service control action: {0}";
        internal const string StatusCannotBeProgress = "A status cannot have the cause Progress; use Progress instead.";
        internal const string ErrorComputerCreate = "The computer could not be queried; its manufacturer and model are left empty.";
        internal const string ErrorDiskPartitions = "The disk partitions could not be queried.";
        internal const string ErrorMemoryAttributes = "The memory attributes could not be queried.";
    }
}
