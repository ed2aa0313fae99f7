/*
 * Declares two module contracts: IChannelModule for switching a channel on and off around a
 * settable Synchronizer, and the internal ILgChannelModule for assigning log and request callbacks
 * and an AT supervisor.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.LG.Messages;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.LG.Modules
{
    public interface IChannelModule
    {
        void Activate();
        void Deactivate();
        bool Active { get; }
        Synchronizer Synchronizer { get; set; }
    }

    internal interface ILgChannelModule
    {
        Action<NorriraHeader> SendLog { get; set; }
        Action<DataFrame> SendRequest { get; set; }
        LGAtSupervisor AtSupervisor { get; set; }
    }
}
