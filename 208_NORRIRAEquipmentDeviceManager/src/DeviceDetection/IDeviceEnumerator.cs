using System.Collections.Generic;
using System.Windows.Forms;
using NORRIRA.Core;

namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    /// <summary>
    /// EventType
    /// </summary>
    internal enum EventType
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// ConfigurationChanged
        /// </summary>
        /// Device tree description is changed
        ConfigurationChanged,

        /// <summary>
        /// DeviceArrival
        /// </summary>
        /// Devices are added
        DeviceArrival,

        /// <summary>
        /// DeviceRemoval
        /// </summary>
        /// Devices are removed
        DeviceRemoval,

        /// <summary>
        /// DockingchangedEventArgs
        /// </summary>
        /// Docking state of a docking station is changed
        Docking
    }

    /// <summary>
    /// Interface IDeviceEnumerator
    /// </summary>
    internal interface IDeviceEnumerator
    {
        /// <summary>
        /// GetDeviceTree
        /// </summary>
        /// <param name="ignoreDeviceIds">ignoreDeviceIds</param>
        /// <returns>List of device nodes</returns>
        List<DeviceNode> GetDeviceTree(IEnumerable<string> ignoreDeviceIds);
        
        /// <summary>
        /// GetDeviceNodes
        /// </summary>
        /// <param name="deviceInstanceId">deviceInstanceId</param>
        /// <param name="ignoreDeviceIds">ignoreDeviceIds</param>
        /// <returns>A device node or null</returns>
        DeviceNode GetDeviceNode(string deviceInstanceId, IEnumerable<string> ignoreDeviceIds, bool includeChildren);

        /// <summary>
        /// MapToParent
        /// </summary>
        /// <param name="nodes">nodes</param>
        /// <param name="node">node</param>
        /// <returns>Parent node or null</returns>
        DeviceNode MapToParent(List<DeviceNode> nodes, DeviceNode node);
    }
}
