/*
 * Supervises the AT port through a serial port layer whose speed is fixed at 115200 baud.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pelrebex.AT;

namespace NORRIRA.Equipment.Pelrebex
{
    public class PelrebexAtSupervisor : AtPortSupervisor<PelrebexAtHandler, SerialPortLayer>
    {
        public PelrebexAtSupervisor(PortName portName, PortRetainability portRetainability)
            // Guess: the "enhanced" speed of the AT port, which BaudRate names nowhere, taken as 115200.
            : base(portName, BaudRate.Baud115200, portRetainability)
        {
        }

        protected override IPortLayer CreatePortLayer(PortName portName)
        {
            // Uses the same baud rate as the constructor, so the supervisor and its layer agree on
            // port speed.
            return new SerialPortLayer((string)portName, BaudRate.Baud115200, 20, TimeSpan.FromMilliseconds(200), 1024, true, false);
        }
    }
}
