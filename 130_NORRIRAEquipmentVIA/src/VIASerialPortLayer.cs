using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Port
{
    // The other half of the VIA serial port layer: the constructor its first half calls (it stood nowhere).
    public partial class VIASerialPortLayer
    {
        public VIASerialPortLayer(string portName, BaudRate baudRate)
            : base(portName, baudRate)
        {
        }
    }
}
