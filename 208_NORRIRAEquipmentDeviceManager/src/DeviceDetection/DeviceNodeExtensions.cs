namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Equipment.Framework.Device;

    /// <summary>
    /// This class represents the <see cref="DeviceNodeExtensions"/>.
    /// </summary>
    internal static class DeviceNodeExtensions
    {
        /// <summary>
        /// Gets a collection of <see cref="DeviceNode"/> objects with the specified <paramref name="deviceId"/>.
        /// </summary>
        /// <param name="nodes">Extension of this exact type.</param>
        /// <param name="deviceId">The device identifier.</param>
        /// <returns>The found <see cref="DeviceNode"/> object(s).</returns>
        public static IEnumerable<DeviceNode> NodeById( this List<DeviceNode> nodes, string deviceId )
        {
            return nodes.Where( nd => nd.DeviceId.StartsWith( deviceId, System.StringComparison.Ordinal ) && nd.Children.Count > 0 );
        }
        
        /// <summary>
        /// Gets a collection of <see cref="DeviceNode"/> objects with the specified <paramref name="deviceDescription"/>
        /// </summary>
        /// <param name="nodes">Extension of this exact type.</param>
        /// <param name="deviceDescription">The device description. For example: : "Hub".</param>
        /// <returns>The found <see cref="DeviceNode"/> object(s).</returns>
        public static IEnumerable<DeviceNode> NodeByDescription( this List<DeviceNode> nodes, string deviceDescription )
        {
            return nodes.Where( nd => nd.DeviceDescription.StartsWith( deviceDescription, System.StringComparison.Ordinal ) );
        }

        /// <summary>
        /// Gets a collection of <see cref="DeviceNode"/> objects with the specified <paramref name="deviceClass"/>
        /// </summary>
        /// <param name="nodes">Extension of this exact type.</param>
        /// <param name="deviceClass">The device class.  For example: "Flash"</param>
        /// <returns>The found <see cref="DeviceNode"/> object(s).</returns>
        public static IEnumerable<DeviceNode> NodeByDeviceClass( this List<DeviceNode> nodes, string deviceClass )
        {
            return nodes.Where( nd => nd.DeviceClass == deviceClass );
        }

        /// <summary>
        /// Gets a collection of friendly names for <see cref="DeviceNode"/> objects with the specified <paramref name="portName"/>.
        /// </summary>
        /// <param name="nodes">Extension of this exact type.</param>
        /// <param name="portName">The device specific port name. For example: : "COM5".</param>
        /// <returns>The friendly name(s) of the found <see cref="DeviceNode"/> object(s).</returns>
        public static IEnumerable<string> ModemFriendlyNameByPortName( this List<DeviceNode> nodes, string portName )
        {
            return nodes.Where( nd => nd.DeviceClass == Configuration.ModemDeviceClass && nd.PortName == portName ).Select( nd => nd.FriendlyName );
        }

        /// <summary>
        /// Gets a collection of friendly names for <see cref="DeviceNode"/> objects with the specified <paramref name="portName"/>.
        /// </summary>
        /// <param name="nodes">Extension of this exact type.</param>
        /// <param name="portName">The device specific port name. For example: : "COM5".</param>
        /// <returns>The friendly name(s) of the found <see cref="DeviceNode"/> object(s).</returns>
        public static IEnumerable<string> ModemFriendlyNameByHardwareIdThatContaninsPort( this List<DeviceNode> nodes, string portName )
        {
            return nodes.Where( nd => nd.DeviceClass == Configuration.ModemDeviceClass && nd.HardwareId.Contains( portName ) ).Select( nd => nd.FriendlyName );
        }
    }
}
