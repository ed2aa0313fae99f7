/*
 * Creates the LG channel's port as an LgSerialPort, taking its name from the descriptor's PortName
 * after a cast to a data-model Term and then to string.
 */
using NORRIRA.Equipment.LG.Port;
using Framework = NORRIRA.Equipment.Framework;
using DataModel = NORRIRA.DataModel;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.LG.LgProducts.Configurators
{
    internal class LgGenericConfigurator : Configurator
    {
        protected override IPort CreateLgPort(LGChannelDescriptor descriptor)
        {
            return new LgSerialPort((string)(DataModel.Term)descriptor.PortName);
        }
    }
}
