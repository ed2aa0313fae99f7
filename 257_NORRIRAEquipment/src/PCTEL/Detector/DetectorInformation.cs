/*
 * Holds a serial port name and baud rate as a plain settable pair. The parameterless constructor
 * leaves both fields at their defaults, and the other constructor assigns both through the
 * properties.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Detector
{
    public class DetectorInformation
    {
        private PortName portName;
        private BaudRate baudRate;

        public DetectorInformation() { }
        public DetectorInformation(PortName portName, BaudRate baudRate)
        {
            PortName = portName;
            BaudRate = baudRate;
        }

        public PortName PortName
        {
            get
            {
                return this.portName;
            }
            set
            {
                this.portName = value;
            }
        }

        public BaudRate BaudRate
        {
            get
            {
                return this.baudRate;
            }
            set
            {
                this.baudRate = value;
            }
        }
    }
}
