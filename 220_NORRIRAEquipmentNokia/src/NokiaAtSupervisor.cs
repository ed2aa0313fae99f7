/*
 * Specializes the generic AT port supervisor to run Nokia AT handlers over a serial port layer.
 */
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.AT;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Nokia
{
    /// <summary>
    /// NokiaAtSupervisor class extends AtPortSupervisor class
    /// </summary>
    public class NokiaAtSupervisor : AtPortSupervisor<NokiaATHandler, SerialPortLayer>
    {
        #region Constructor
        /// <summary>
        /// Adds no behaviour; the port name and retainability go unchanged to the base supervisor.
        /// </summary>
        public NokiaAtSupervisor(PortName portName, PortRetainability portRetainability)
            : base(portName, portRetainability)
        {
        }
        #endregion
    }
}
