/*
 * Declares an internal channel module whose collaborators are all settable: an AT supervisor, an
 * equipment monitor, and delegates for sending frames and requests. It also has a port-data
 * handler.
 */
namespace NORRIRA.Equipment.Pelrebex
{
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Equipment.Framework;
    using global::NORRIRA.Equipment.Pelrebex.Messages;
    using global::NORRIRA.Equipment.Pelrebex.Port;

    internal interface IPelrebexChannelModule
    {
        PelrebexAtSupervisor AtSupervisor { get; set; }

        IEquipmentMonitor EquipmentMonitor { get; set; }

        /// <summary>
        /// The signature matches EventHandler&lt;PortDataEventArgs&gt;, so this can be subscribed
        /// directly to a port's PortData event.
        /// </summary>
        void PortData(object sender, PortDataEventArgs arg);

        System.Action<DataFrame> SendFrame { get; set; }

        System.Action<IMessage> SendRequest { get; set; }
    }
}
