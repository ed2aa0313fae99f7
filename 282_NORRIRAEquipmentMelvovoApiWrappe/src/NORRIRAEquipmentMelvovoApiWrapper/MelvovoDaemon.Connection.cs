using System;
using NORRIRA.Equipment.Frames.Melvovo;

namespace NORRIRAEquipmentMelvovoApiWrapper
{
    public partial class MelvovoDaemon
    {
        /// <summary>
        /// Connects to the daemon; <paramref name="onInitialized"/> runs once the connection is established. The
        /// notifications and events are those the device registers when it is activated.
        /// </summary>
        public void Initialize(Action onInitialized, ApiEnums.Notifications notifications, ApiEnums.Events events)
        {
            EventRouter.Instance.RegisterConnectionEstablishedHandler(onInitialized);
            Module1.EnabledNotifications = notifications;
            Module1.EnabledEvents = events;
            Module1.mj = Module1.dccStart(m_ip, m_port);
        }

        /// <summary>
        /// The daemon's device. Without a device its handle is null, and the equipment does not activate.
        /// </summary>
        public unsafe MelvovoEquipment GetEquipment(Action<string> trace)
        {
            void* handle = Module1.dccGetDevice();
            trace(handle == null ? "No Melvovo device available" : "Melvovo device available");
            return new MelvovoEquipment(handle);
        }
    }
}
