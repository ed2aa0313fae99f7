/*
 * Channel module contract: PortData fits the INWPort.PortData event handler signature, and callers
 * assign the SendFrame and SendRequest delegates for outgoing frames and messages.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Caltavel.Messages;
using NORRIRA.Equipment.Caltavel.Port;

namespace NORRIRA.Equipment.Caltavel
{
    interface ICaltavelChannelModule
    {
        void PortData(object sender, PortDataEventArgs arg);
        Action<DataFrame> SendFrame { get; set; }
        Action<IMessage> SendRequest { get; set; }
    }
}
