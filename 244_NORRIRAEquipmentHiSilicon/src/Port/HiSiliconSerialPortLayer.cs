namespace NORRIRA.Equipment.HiSilicon.Port
{
    /// <summary>
    /// This class represents the serial port layer for HiSilicon equipment.
    /// </summary>
    public partial class HiSiliconSerialPortLayer : Framework.SerialPortLayer
    {
        /// <summary>
        /// Initializes a new instance of the HiSiliconSerialPortLayer class.
        /// </summary>
        /// <param name="portName">This argument specifies the name of the serial port.</param>
        public HiSiliconSerialPortLayer(string portName) : this(portName, DataModel.BaudRate.Kbps115pt2) 
        {
        }
    }
}
