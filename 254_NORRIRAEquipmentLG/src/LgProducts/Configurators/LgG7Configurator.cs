/*
 * Configures a product on a serial port, adding RatLockLgAddition to each channel and replacing
 * the NDIS network connect executer with one that uses the channel's friendly name and the shared
 * AT supervisor.
 */
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.Additions;
using NORRIRA.Equipment.LG.Executers;
using NORRIRA.Equipment.LG.Port;
using NORRIRA.Services;

namespace NORRIRA.Equipment.LG.LgProducts.Configurators
{
    internal class LgG7Configurator : Configurator
    {
        protected override void OnConfigureLgChannel(LGChannel channel)
        {
            channel.AddChannelModule(new RatLockLgAddition());
            base.OnConfigureLgChannel(channel);
        }

        protected override void OnConfigureDataFactory(DataFactory factory)
        {
            // Same executer construction as in LgG13Configurator except that the last argument is
            // true; the supervisor is read only when the executer is created.
            factory.OverrideExecuter(typeof (INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new NetworkConnectionExecuter(identity, mediator,
                    (string) ((EquipmentChannelDescriptor) dataChannelDescriptor).FriendlyName, AtSupervisor, true)
                );
        }

        protected override IPort CreateLgPort(LGChannelDescriptor descriptor)
        {
            return new LgSerialPort(descriptor.PortName);
        }
    }
}
