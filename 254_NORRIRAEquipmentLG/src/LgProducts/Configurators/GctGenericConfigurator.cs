/*
 * Configures a product that uses a serial port when the channel descriptor has a valid port name
 * and a TCP port otherwise. It appends thirty connection status queries to activation and disposes
 * any TCP port it created.
 */
using NORRIRA.DataModel;
using NORRIRA.Equipment.LG.Messages;
using NORRIRA.Equipment.LG.Port;

namespace NORRIRA.Equipment.LG.LgProducts.Configurators
{
    internal class GctGenericConfigurator : Configurator
    {
        private GctTcpPort m_tcpPort;

        protected override IPort CreateLgPort(LGChannelDescriptor descriptor)
        {
            IPort result = null;

            if (descriptor.PortName != null && descriptor.PortName.Valid)
            {
                result = new LgSerialPort(descriptor.PortName);
            }
            else if (m_tcpPort == null)
            {
                // The TCP port is kept in the field so that OnDispose can release it; serial ports
                // are not tracked here.
                result = m_tcpPort = new GctTcpPort(descriptor);
            }

            return result;
        }

        protected override void OnConfigureLgChannel(LGChannel channel)
        {
            for (int i = 0; i < 30; ++i)
            {
                channel.AddActivateSequenceMessage(new InterfaceConnectionStatus());
            }
            base.OnConfigureLgChannel(channel);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing && m_tcpPort != null)
            {
                m_tcpPort.Dispose();
                m_tcpPort = null;
            }
            base.OnDispose(disposing);
        }
    }
}
