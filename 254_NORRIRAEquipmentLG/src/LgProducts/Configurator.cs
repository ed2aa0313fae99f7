/*
 * Base class for per-product configurators, which wire up a channel, its settings and the data
 * factory for one product. Assigning Settings resets its sub-settings and then calls the
 * OnConfigureSettings hook. Configure(Channel) attaches a port from the abstract CreateLgPort, the
 * shared AT supervisor, an activation message sequence and channel modules, then calls
 * OnConfigureLgChannel. Configure(DataFactory) runs OnConfigureDataFactory and then replaces the
 * IP sniffing executers. The AT supervisor is created lazily from Descriptor on first access and
 * disposed with the configurator, so Descriptor must be set before a channel is configured.
 */
using System;
using microOLAP.PSSDK;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Data.IPSniffing;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.Additions;
using NORRIRA.Equipment.LG.Messages;
using NORRIRA.Equipment.LG.Modules.Misc;
using NORRIRA.Equipment.LG.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Equipment.LG.Settings;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.LG.LgProducts
{
    internal abstract class Configurator : IDisposableImpl
    {
        /// <summary>
        /// Capture filter passed to every packet provider and sniffer constructed in this class.
        /// </summary>
        private const HNMacFilter IpSnifferMacFilter = (HNMacFilter)4;

        private LGSettings m_settings;
        /// <summary>
        /// Static and never reassigned here, so every LogMaskSetting built by any configurator
        /// receives true.
        /// </summary>
        private static bool UpdateOnChange = true;
        private LGAtSupervisor m_atSupervisor;
        private EquipmentDescriptor m_descriptor;
        private Identity m_productIdentity;

        /// <summary>
        /// Creates a LG Port used by the channel in order to communicate with the equipment.
        /// </summary>
        /// <param name="descriptor"></param>
        /// <returns>An implementation of IPort.</returns>
        protected abstract IPort CreateLgPort(LGChannelDescriptor descriptor);

        /// <summary>
        /// Configures a LG channel
        /// </summary>
        /// <param name="channel"></param>
        public void Configure(Channel channel)
        {
            // Exact type comparison: a channel whose type derives from LGChannel is skipped, as is
            // any other channel type, without an error.
            if (channel.GetType() == typeof(LGChannel))
            {
                LGChannel lgChannel = channel as LGChannel;
                ConfigureLgChannel(lgChannel);
            }
        }

        /// <summary>
        /// Configures the overall data factory
        /// </summary>
        /// <param name="factory"></param>
        public void Configure(DataFactory factory)
        {
            ConfigureDataFactory(factory);
        }

        /// <summary>
        /// Gets or sets the equipment descriptor of a service provider
        /// </summary>
        public EquipmentDescriptor Descriptor
        {
            get
            {
                return m_descriptor;
            }

            set
            {
                m_descriptor = value;
            }
        }

        public LGSettings Settings
        {
            get
            {
                return m_settings;
            }

            set
            {
                m_settings = value;
                // Runs on every assignment, so setting Settings replaces its L1, PS, debug and
                // common sub-settings with new objects; a null value fails inside
                // ConfigureSettings.
                ConfigureSettings(m_settings);
            }
        }

        public Identity ProductIdentity
        {
            get
            {
                return m_productIdentity;
            }

            set
            {
                m_productIdentity = value;
            }
        }

        public LGAtSupervisor AtSupervisor
        {
            get
            {
                // Created on first access and then cached; a null result from an override is not
                // cached, so the next access calls OnCreateAtSupervisor again.
                if (m_atSupervisor == null)
                {
                    m_atSupervisor = OnCreateAtSupervisor();
                }

                return m_atSupervisor;
            }
        }

        protected virtual void OnConfigureSettings(LGSettings settings)
        {
        }

        protected virtual void OnConfigureLgChannel(LGChannel channel)
        {
        }

        /// <summary>
        /// Allows for overriding executers for the current product
        /// </summary>
        /// <param name="factory"></param>
        protected virtual void OnConfigureDataFactory(DataFactory factory)
        {
        }

        /// <summary>
        /// Chooses the port for the AT supervisor in this order: the only UI channel, if exactly
        /// one exists and it has a port name; else the first data channel connected as an embedded
        /// data device that has a port name; else an empty port with no retention. For example, two
        /// UI descriptors skip straight to the data channel search. A port found in either of the
        /// first two steps is opened as Shared.
        /// </summary>
        protected virtual LGAtSupervisor OnCreateAtSupervisor()
        {
            LGAtSupervisor result = null;
            var descriptors = Descriptor.GetChannelDescriptors(ChannelCategory.Ui);

            EquipmentChannelDescriptor descriptor = null;
            if (descriptors.Count == 1)
            {
                descriptor = descriptors[0] as EquipmentChannelDescriptor;
            }

            if (descriptor != null && !string.IsNullOrEmpty(descriptor.PortName))
            {
                result = new LGAtSupervisor(descriptor.PortName, PortRetainability.Shared);
            }
            else
            {
                // Reached with zero or several UI channels, or with one that has no port name; if
                // no data channel matches, descriptor still holds that UI channel, and its empty
                // name leads to the fallback below.
                descriptors = Descriptor.GetChannelDescriptors(ChannelCategory.Data);
                foreach (var dcd in descriptors)
                {
                    var cd = dcd as DataChannelDescriptor;
                    if (cd != null && cd.NetworkConnectType == NetworkConnectType.EmbeddedDataDevice)
                    {
                        descriptor = cd;
                        break;
                    }
                }

                if (descriptor != null && !string.IsNullOrEmpty(descriptor.PortName))
                {
                    result = new LGAtSupervisor(descriptor.PortName, PortRetainability.Shared);
                }
                else
                {
                    result = new LGAtSupervisor(new PortName(), PortRetainability.None);
                }
            }

            return result;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.LiveRF, TraceEventType.Information, Module.NameOf(this) + " is disposed.");
                // Nulling the field lets a later AtSupervisor access create a new supervisor
                // instead of returning the disposed one.
                if (m_atSupervisor != null)
                {
                    m_atSupervisor.Dispose();
                    m_atSupervisor = null;
                }
            }
        }

        #region Configuration

        private void ConfigureSettings(LGSettings settings)
        {
            // Only the L1 and PS log masks are made visible; the hook runs last, so a product can
            // change these defaults.
            settings.VisibleLogMasks = LogMasks.L1 | LogMasks.PS;

            settings.L1Settings = new LteL1Settings();
            settings.PsSettings = new LtePsSettings();
            settings.DebugCfSettings = new DebugCfSettings();
            settings.DebugCeSettings = new DebugCeSettings();
            settings.CommonSettings = new CommonSettings();

            OnConfigureSettings(settings);
        }

        private void ConfigureLgChannel(LGChannel channel)
        {
            // The port is set before the supervisor is requested, which matters for products whose
            // supervisor is built from the port created here.
            channel.SetPort(CreateLgPort(channel.ChannelDescriptor as LGChannelDescriptor));
            channel.AtSupervisor = AtSupervisor;

            // Activation starts with three connection status queries, followed by version
            // information, log mask setup and one more status query.
            for (int i = 0; i < 3; ++i)
            {
                channel.AddActivateSequenceMessage(new InterfaceConnectionStatus());
            }
            channel.AddActivateSequenceMessage(new UeVersionInformation());

            channel.AddActivateSequenceMessage(new LogMaskSetting(Settings, UpdateOnChange));
            channel.AddActivateSequenceMessage(new InterfaceConnectionStatus());

            channel.AddChannelModule(new LogMaskApplier(Settings));
            // Polls the connection status with a 100 ms period.
            channel.AddChannelModule(new PeriodicCommand(new InterfaceConnectionStatus(), TimeSpan.FromMilliseconds(100)));
            channel.AddChannelModule(new LogCodeAddition(Settings));

            // Called last, so anything a product adds is added after the base activation messages
            // and modules.
            OnConfigureLgChannel(channel);
        }

        private void ConfigureDataFactory(DataFactory factory)
        {
            // The product hook runs first; the IP sniffer executers are registered after it.
            OnConfigureDataFactory(factory);

            // Only override the ipsniffer
            if (factory.IsIpSniffNetMon == false)
            {
                // Override the IP Sniffer
                IIPSniffer ipSniffer = CreateIpSniffer(factory);

                factory.OverrideExecuter(typeof(IStartIPSniffingExecuter), (identity, mediator, dataChannelDescriptor) => new NORRIRA.Equipment.Data.IPSniffing.StartIPSniffingExecuter(identity, mediator, ipSniffer));
                factory.OverrideExecuter(typeof(IStopIPSniffingExecuter), (identity, mediator, dataChannelDescriptor) => new NORRIRA.Equipment.Data.IPSniffing.StopIPSniffingExecuter(identity, mediator, ipSniffer));
            }
        }

        /// <summary>
        /// Creates a new IP Sniffer instance to be used in all LG Phones.
        /// </summary>
        /// <param name="factory"></param>
        /// <returns></returns>
        private IIPSniffer CreateIpSniffer(DataFactory factory)
        {
            return new IpSniffer(factory.Mediator, new MicroOlapPacketProvider(IpSnifferMacFilter));
        }

        [Obsolete]
        private IIPSniffer CreateIpSnifferTest(DataFactory factory)
        {
            if (factory.IsRefactor == false)
            {
                var result = new MicroOlapIPSniffer(IpSnifferMacFilter);
                return result;
            }
            else
            {
                return new IpSniffer(factory.Mediator, new MicroOlapPacketProvider(IpSnifferMacFilter));
            }
        }
        #endregion Configuration

        #region Construction
        protected Configurator()
        {
        }

        #endregion Construction
    }
}
