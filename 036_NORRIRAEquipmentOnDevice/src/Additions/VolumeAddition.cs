/*
 * Sets the device volume through device settings operation 0x11 with a single request that waits
 * up to ten seconds for its result.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Messages.Settings.Requests;

namespace NORRIRA.Equipment.OnDevice.Additions
{
    [Serializable]
    [CLSCompliant(false)]
    public class VolumeAddition : AdditionBase, IVolume, IPrioritizedAddition, IAddition
    {
        public bool SetVolume(int volume)
        {
            Tracer.Write(
                TraceCategory.EquipmentFramework,
                TraceEventType.Transfer,
                "Sending Volume {0}",
                volume);
            // The volume is passed on as given, with no range check here; the call returns true
            // only when a response-type reply for this context arrives.
            return SendAndWaitForResult(new SetVolumeRequest(ContextId, volume));
        }

        public Name Name
        {
            get { return new Name("ÅçÅæÅ²ÅÈÅ²ÅïÅçÂÁÅÅÅÍÅëÅÄÆÏÈÅéÆïÅö"); }
        }

        public AdditionPriority Priority
        {
            get { return AdditionPriority.MustHaveDesired; }
        }

        /// <summary>
        /// Tests the same service and operation that the constructor passes to the base, so a
        /// channel that passes this check supports the request SetVolume sends.
        /// </summary>
        public static bool AdditionSupported(IOnDeviceChannel channel)
        {
            var description = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            return (null != description && description.HasOperation((ushort) ServiceId.DeviceSettings, 0x11));
        }

        public VolumeAddition(IOnDeviceChannel channel)
            : base(channel, ServiceId.DeviceSettings, 0x11)
        {
        }
    }
}
