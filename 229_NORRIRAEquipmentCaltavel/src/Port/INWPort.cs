/*
 * Port contract covering activation state, data and error events, a reset taking a time argument,
 * and writes of raw byte counts or Data objects that each return an int.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Caltavel.Port
{
    public interface INWPort
    {
        bool IsActivated { get; }

        #region Events

        event EventHandler<PortDataEventArgs> PortData;
        event EventHandler<EventArgs> PortError;

        #endregion

        bool Activate();
        void Deactivate();

        void Reset(int time);

        int Write(byte[] buffer, int count);

        int Write(Data data);
    }
}
