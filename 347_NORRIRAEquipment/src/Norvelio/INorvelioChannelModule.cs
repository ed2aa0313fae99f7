namespace NORRIRA.Equipment.Norvelio
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Norvelio.Message;
    using NORRIRA.Equipment.Norvelio.Port;
    using NORRIRA.Equipment.Datang;
    using NORRIRA.Equipment.Datang.Port;

    /// <summary>
    ///     Descibes the protocol of Norvelio Channel module.
    /// </summary>
    internal interface INorvelioChannelModule
    {
        /// <summary>
        ///     Gets or sets the callback to send response.
        /// </summary>
        /// <value>
        ///     The callback to send response.
        /// </value>
        Action<DataFrame> SendFrame { get; set; }

        /// <summary>
        ///     Gets or sets the callback to send request.
        /// </summary>
        /// <value>
        ///     The callback to send request.
        /// </value>
        Action<IMessage> SendRequest { get; set; }

        /// <summary>
        ///     Gets or sets the AT supervisor.
        /// </summary>
        /// <value>
        ///     The function supervisor.
        /// </value>
        DatangAtSupervisor AtSupervisor { get; set; }

        /// <summary>
        ///     Called when data arrived.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="arg">The <see cref="PortDataEventArgs" />.</param>
        void PortData(object sender, PortDataEventArgs arg);
    }
}
