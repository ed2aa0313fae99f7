using System;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Qualcomm
{
    public interface IChannelModule
    {
        void Activate();

        void Deactivate();

        bool Active { get; }

        Synchronizer Synchronizer { get; set; }

        /// <summary>
        /// Used by the channel module to get other channel modules carrying out different actions
        /// </summary>
        IEquipmentMonitor EquipmentMonitor { get; set; }

        INotificationBroker NotificationBroker { get; set; }

        Func<Type, IChannelModule> FindModule { get; set; }

        ITracer Tracer { get; set; }
    }
}
