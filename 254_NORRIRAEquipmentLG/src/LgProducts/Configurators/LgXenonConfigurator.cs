/*
 * Configures a product over one cached TCP port and builds its AT supervisor on that port's layer.
 */
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.Port;

namespace NORRIRA.Equipment.LG.LgProducts.Configurators
{
    internal class LgXenonConfigurator : Configurator
    {
        private LgTcpPort m_tcpPort;

        protected override IPort CreateLgPort(LGChannelDescriptor descriptor)
        {
            if (m_tcpPort == null)
            {
                m_tcpPort = new LgTcpPort(descriptor);
            }
            return m_tcpPort;
        }

        protected override LGAtSupervisor OnCreateAtSupervisor()
        {
            LGAtSupervisor result = null;
            // Null until CreateLgPort has run; because ConfigureLgChannel creates the port before
            // reading AtSupervisor, the lazy getter retries after an earlier null and then
            // succeeds.
            if (m_tcpPort != null)
            {
                result = new LGAtSupervisor(m_tcpPort.PortLayer);
            }
            return result;
        }

        protected override void OnDispose(bool disposing)
        {
            m_tcpPort = null;
            base.OnDispose(disposing);
        }
    }
}
