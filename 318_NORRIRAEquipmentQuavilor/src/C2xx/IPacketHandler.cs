/*
 * Defines a packet handler that opens by index, sends raw message bodies, reports disconnects and
 * raises an event for received data.
 */
namespace NORRIRA.Equipment.Quavilor.C2xx
{
    using System;

    internal interface IPacketHandler
    {
        bool IsOpen { get; }

        Action<bool> OnDisconnect { set; }

        bool Init(int index);
        void Close();

        bool Send(byte[] controlMessageBody);
        string GetDeviceName();

        event EventHandler<C2xxDataReceivedEventArgs> DataReceived;
    }
}
