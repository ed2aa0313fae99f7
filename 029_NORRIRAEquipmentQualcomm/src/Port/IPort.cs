/*
 * Port contract: Activate returns success, Write sends count bytes from offset, and data, errors
 * and warnings arrive as events.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.Port
{
    public interface IPort
    {
        event EventHandler<EventArgs> PortData;
        event EventHandler<EventArgs> PortError;
        event EventHandler<PortWarningEventArgs> PortWarning;

        bool IsActivated { get; }

        bool Activate();
        void Deactivate();
        void Write(byte[] buffer, int offset, int count);
    }
}
