/*
 * Pairs one port name with the baud rate last detected on it; NMEADetector keeps a list of these
 * in its settings.
 */
namespace NORRIRA.Equipment.NMEA
{
    #region Using Directives

    using NORRIRA.DataModel;

    #endregion

    public class NMEADetectorInformation
    {
        private PortName  m_portName;
        private BaudRate m_baudRate;

        public NMEADetectorInformation( PortName portName,
                                        BaudRate baudRate )
        {
            PortName = portName;
            BaudRate = baudRate;
        }

        public PortName PortName
        {
            get { return m_portName; }
            set { m_portName = value; }
        }

        /// <summary>
        /// Settable so UpdateLastUsed can overwrite a stored rate in place.
        /// </summary>
        public BaudRate  BaudRate
        {
            get { return m_baudRate; }
            set { m_baudRate = value; }
        }
    }
}
