using System.Collections.Generic;

namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    /// <summary>
    /// Helper class responsible for enumerating devices connected to the local server. Use this to discover
    /// what devices are currently conencted and determine the instance id to connect to an instrument.
    /// </summary>
    internal static class DeviceEnumerator
    {
        private static readonly IDeviceEnumerator Enumerator = new DeviceEnumeratorImpl();

        public static List<DeviceNode> GetDeviceTree(IEnumerable<string> ignoreDeviceIds)
        {
            return Enumerator.GetDeviceTree(ignoreDeviceIds);
        }

        public static DeviceNode GetDeviceNode(string deviceInstanceId, IEnumerable<string> ignoreDeviceIds, bool includeChildren)
        {
            return Enumerator.GetDeviceNode(deviceInstanceId, ignoreDeviceIds, includeChildren);
        }

        public static DeviceNode MapToParent(List<DeviceNode> nodes, DeviceNode node)
        {
            return Enumerator.MapToParent(nodes, node);
        }
    }
}
