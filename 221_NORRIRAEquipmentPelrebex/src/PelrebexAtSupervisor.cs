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
            : base(portName, BaudRate.Enhanced, portRetainability)
        {
        }

        protected override IPortLayer CreatePortLayer(PortName portName)
        {
            return new SerialPortLayer((string)portName, BaudRate.Enhanced, 20, TimeSpan.FromMilliseconds(200), 1024, true, false);
        }
    }
}
