using NORRIRA.DataModel;
using NORRIRA.Equipment.Rendalor.Controller;

namespace NORRIRA.Equipment.Rendalor.Detectors
{
    internal partial class RendalorDetectorHelper
    {
        /// <summary>
        /// A detector helper that asks the device on a serial port, as the manual detector does.
        /// </summary>
        public RendalorDetectorHelper(PortName portName)
            : this(new SerialPortController(portName), portName)
        {
        }
    }
}
