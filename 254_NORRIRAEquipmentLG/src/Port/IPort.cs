/*
 * Port contract: activate, write data frames, deactivate, and report incoming data or errors
 * through events.
 */
using System;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.LG.Port
{
    public interface IPort
    {
        event EventHandler<EventArgs> PortData;
        event EventHandler<EventArgs> PortError;

        bool Activate();
        void Deactivate();
        bool IsActivated { get; }
        void Write(DataFrame message);
    }
}
