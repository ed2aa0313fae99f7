/*
 * Configures a product that talks through a single TCP port, created on the first request with its
 * gateway forced to the loopback address and reused afterwards. It also appends thirty connection
 * status queries to channel activation and disposes the port along with the configurator.
 */
using System.Net;
using NORRIRA.Equipment.LG.Messages;
using NORRIRA.Equipment.LG.Port;

namespace NORRIRA.Equipment.LG.LgProducts.Configurators
{
    internal class GctGdm7240Configurator : Configurator
    {
        private GctTcpPort m_tcpPort;

        protected override IPort CreateLgPort(LGChannelDescriptor descriptor)
        {
            if (m_tcpPort == null)
            {
                // The descriptor is changed only on the first call; later calls return the cached
                // port without touching it.
                descriptor.GatewayAddress = IPAddress.Parse("127.0.0.1");
                m_tcpPort = new GctTcpPort(descriptor);
            }
            return m_tcpPort;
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
            if (disposing)
            {
                if (m_tcpPort != null)
                {
                    m_tcpPort.Dispose();
                }
                m_tcpPort = null;
            }
            base.OnDispose(disposing);
        }
    }

}
