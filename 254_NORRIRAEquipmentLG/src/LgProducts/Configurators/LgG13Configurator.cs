/*
 * Configures a product on a serial port that registers to the network automatically and adds
 * RatLockG13Addition to each channel. It also swaps in a connection executer bound to the shared
 * AT supervisor and sets G13AtHandler as that supervisor's AT handler type.
 */
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.AT;
using NORRIRA.Equipment.LG.Additions;
using NORRIRA.Equipment.LG.Executers;
using NORRIRA.Equipment.LG.Port;
using NORRIRA.Services;

namespace NORRIRA.Equipment.LG.LgProducts.Configurators
{
    internal class LgG13Configurator : Configurator
    {
        protected override void OnConfigureLgChannel(LGChannel channel)
        {
            channel.IsAutoRegisteringToNetwork = true;

            channel.AddChannelModule(new RatLockG13Addition());
        }

        protected override void OnConfigureDataFactory(DataFactory factory)
        {
            // The AT supervisor is read when the factory builds the executer, not at configuration
            // time; the descriptor must be an EquipmentChannelDescriptor or the cast throws.
            factory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                (identity, mediator, dataChannelDescriptor) => new NetworkConnectionExecuter(identity, mediator,
                    (string) ((EquipmentChannelDescriptor) dataChannelDescriptor).FriendlyName, AtSupervisor, false)
                );
        }

        protected override LGAtSupervisor OnCreateAtSupervisor()
        {
            LGAtSupervisor result = base.OnCreateAtSupervisor();
            if (result != null)
            {
                result.AtHandlerType = typeof (G13AtHandler);
            }
            return result;
        }

        protected override IPort CreateLgPort(LGChannelDescriptor descriptor)
        {
            return new LgSerialPort(descriptor.PortName);
        }
    }
}
