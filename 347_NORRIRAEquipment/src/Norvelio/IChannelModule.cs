namespace NORRIRA.Equipment.Norvelio
{
    using System;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.Framework;

    /// <summary>
    ///     Descibes the protocol of Channel module.
    /// </summary>
    public interface IChannelModule
    {
        /// <summary>
        ///     Gets or sets the synchronizer for this channel module.
        /// </summary>
        /// <value>
        ///     The synchronizer for this channel module.
        /// </value>
        Synchronizer Synchronizer { get; set; }

        /// <summary>
        ///     Gets or sets the equipment monitor for this channel module.
        /// </summary>
        /// <value>
        ///     The equipment monitor for this channel module.
        /// </value>
        IEquipmentMonitor EquipmentMonitor { get; set; }

        /// <summary>
        ///     Activates corresponding functions of channel module.
        /// </summary>
        void Activate();

        /// <summary>
        ///     Deactivates corresponding functions of channel module.
        /// </summary>
        void Deactivate();

        /// <summary>
        ///     Gets the value to indicate whether the channel module is activated.
        /// </summary>
        /// <value>
        ///     The value to indicate whether the channel module is activated.
        /// </value>
        bool Active { get; }

        /// <summary>
        ///     Gets or sets the callback to find module.
        /// </summary>
        /// <value>
        ///     The callback to find module.
        /// </value>
        Func<Type, IChannelModule> FindModule { get; set; }
    }
}
