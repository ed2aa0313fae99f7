/*
 * Contract for a link that can be switched on and off, raises each received position as a frame
 * event and exposes device information as a frame.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks
{
    internal interface IPositionDataLink
    {
        bool Activate();
        void Deactivate();
        bool Activated { get; }
        event EventHandler<FrameEventArgs> PositionReceived;

        Frame DeviceInformation { get; }
    }
}
