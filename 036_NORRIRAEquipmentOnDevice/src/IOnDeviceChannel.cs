using System;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Equipment.OnDevice.State;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.Equipment.OnDevice
{
    /// <summary>
    /// The channel interface represents a channel with the ability to write to data link and subscribe and unsubscribe to messages from the data link.
    /// </summary>
    [CLSCompliant(false)]
    public interface IOnDeviceChannel
    {
        /// <summary>
        /// The data link for the channel. The data link is the interface towards the equipment.
        /// </summary>
        IDataLink DataLink { get; }

        /// <summary>
        /// The states of the channel
        /// </summary>
        ServiceStates ServiceStates { get; }

        /// <summary>
        /// Channel descriptor.
        /// </summary>
        ChannelDescriptor ChannelDescriptor { get; }

        /// <summary>
        /// Equipment monitor.
        /// </summary>
        IEquipmentMonitor EquipmentMonitor { get; }

        /// <summary>
        /// Instance of unity container.
        /// </summary>
        IUnityContainer UnityContainer { get; }

        /// <summary>
        /// Representing the equipment who is connected to this communications channel.
        /// </summary>
        EquipmentDescriptor EquipmentDescriptor { get; }

        /// <summary>
        /// Unique instance of the channel.
        /// </summary>
        Label Label { get; }

        /// <summary>
        /// Identity of the node issuing messages and consumer of messages.
        /// </summary>
        Identity Identity { get; }

        /// <summary>
        /// Boolean value indicating if the channel is active or has been shut down.
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Retrieve a tracer facility for registering of component in SubSystem Tracing. 
        /// </summary>
        ITracer Tracer { get; }

        /// <summary>
        /// Writes a data to the datalink
        /// </summary>
        /// <param name="frame">to write to the datalink</param>
        void WriteFrame(DataFrame frame);

        /// <summary>
        /// Writes an object frame to the datalink
        /// </summary>
        /// <param name="frame">to write to the datalink</param>
        void WriteFrame(ObjectFrame frame);

        /// <summary>
        /// Writes an internal report to the datalink.
        /// </summary>
        /// <param name="internalReport">report to write to the link</param>
        void WriteFrame(InternalReport internalReport);
    }
}
