/*
 * Base for product configurators that prepare VIA channels. Configure(Channel) acts only on
 * channels whose runtime type is exactly VIAChannel. Each such channel gets a port from the
 * subclass's CreateVIAPort, the shared AT supervisor, fixed activate and deactivate message lists
 * and a log builder module. The virtual hooks for channel, services and additions then run in that
 * order. The supervisor is built lazily on the first read of AtSupervisor, so Descriptor must be
 * set before the first channel is configured, or the fallback lookup throws
 * NullReferenceException. Setting Settings runs OnConfigureSettings, and Configure(DataFactory)
 * runs OnConfigureDataFactory.
 */
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.VIA.Messages;
using NORRIRA.Equipment.VIA.Modules.Misc;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.VIA.Products
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.VIA.Port;
    using NORRIRA.Equipment.VIA.Additions;

    internal abstract class Configurator : IDisposableImpl, IProductConfigurator
    {
        #region private field
        private VIASettings settings;
        private VIAAtSupervisor atSupervisor;
        private EquipmentDescriptor descriptor;
        private Identity productIdentity;
        #endregion

        #region protected method
        /// <summary>
        /// The descriptor is the channel's descriptor cast with as, so it is null when that
        /// descriptor is not a VIAChannelDescriptor.
        /// </summary>
        protected abstract IPort CreateVIAPort(VIAChannelDescriptor descriptor);
        #endregion
        

        #region public method
        public void Configure(Channel channel)
        {
            // Exact type comparison, so channels of other types, including types derived from
            // VIAChannel, are left untouched.
            if (channel.GetType() == typeof(VIAChannel))
            {
                VIAChannel viaChannel = channel as VIAChannel;
                this.ConfigureVIAChannel(viaChannel);
            }
        }

        public void Configure(DataFactory factory)
        {
            this.OnConfigureDataFactory(factory);
        }
        #endregion

        #region public property
        public EquipmentDescriptor Descriptor
        {
            get
            {
                return this.descriptor;
            }
            set
            {
                this.descriptor = value;
            }
        }

        public VIASettings Settings
        {
            get
            {
                return this.settings;
            }
            set
            {
                this.settings = value;
                // The hook runs on every assignment, null included.
                this.ConfigureSettings(this.settings);
            }
        }

        public Identity ProductIdentity
        {
            get
            {
                return this.productIdentity;
            }
            set
            {
                this.productIdentity = value;
            }
        }

        public VIAAtSupervisor AtSupervisor
        {
            get
            {
                // Built once and cached, so every channel configured by this instance gets the
                // same supervisor object.
                if (this.atSupervisor == null)
                {
                    this.atSupervisor = this.OnCreateAtSupervisor();
                }
                return this.atSupervisor;
            }
        }
        #endregion
        #region protected Configure method
        protected virtual void OnConfigureSettings(VIASettings viaSettings)
        {
        }
        protected virtual void OnConfigureVIAChannel(VIAChannel channel)
        {
            
        }

        protected virtual void OnConfigureDataFactory(DataFactory factory)
        {
            
        }
        
        protected virtual void OnConfigureServices(VIAChannel channel)
        {

        }
        protected virtual void OnConfigureAdditions(VIAChannel channel)
        {
            using (RatLockAddition ratLockAddition = new RatLockAddition())
            {
                channel.AddChannelModule(ratLockAddition);
            }
        }

        protected virtual VIAAtSupervisor OnCreateAtSupervisor()
        {
            VIAAtSupervisor supervisor = null;
            try
            {
                // Port names are tried in a fixed order. First comes the VIADescriptor's
                // AtPortName, then the single At channel descriptor, then the first modem data
                // channel descriptor. Failing those, an empty PortName is used with FromExplorer
                // retainability.
                VIADescriptor descriptor = this.Descriptor as VIADescriptor;
                if(descriptor != null && !string.IsNullOrEmpty(descriptor.AtPortName))
                {
                    supervisor = new VIAAtSupervisor(descriptor.AtPortName, PortRetainability.FromSettingsOnly);
                }
                else
                {
                    System.Collections.ObjectModel.ReadOnlyCollection<ChannelDescriptor> descriptors = this.Descriptor.GetChannelDescriptors(ChannelCategory.At);
                    EquipmentChannelDescriptor atDescriptor = null;
                    // Only exactly one At descriptor is used; with zero or two, atDescriptor stays
                    // null and the modem search runs.
                    if (descriptors.Count == 1)
                    {
                        atDescriptor = descriptors[0] as EquipmentChannelDescriptor;
                    }
                    if (atDescriptor != null && !string.IsNullOrEmpty(atDescriptor.PortName))
                    {
                        supervisor = new VIAAtSupervisor(atDescriptor.PortName, PortRetainability.FromSettingsOnly);
                    }
                    else
                    {
                        descriptors = this.Descriptor.GetChannelDescriptors(ChannelCategory.Data);
                        foreach(ChannelDescriptor item in descriptors)
                        {
                            DataChannelDescriptor dataDescriptor= item as DataChannelDescriptor;
                            if(dataDescriptor != null
                                &&dataDescriptor.NetworkConnectType == NetworkConnectType.Modem)
                            {
                                // The first modem data descriptor wins, even if its port name is
                                // empty; the search does not continue past it.
                                atDescriptor = dataDescriptor;
                                break;
                            }
                        }
                        if (atDescriptor != null && !string.IsNullOrEmpty(atDescriptor.PortName))
                        {
                            supervisor = new VIAAtSupervisor(atDescriptor.PortName, PortRetainability.FromSettingsOnly);
                        }
                        else
                        {
                            // The last resort still returns a supervisor, so this method never
                            // returns null; it logs an error asking for the mobile explorer.
                            supervisor =
                                new VIAAtSupervisor(new PortName(), PortRetainability.FromExplorer);
                            Tracer.Write(TraceCategory.Device, TraceEventType.Error,
                                "cannot find the AT origin in identity for VIA protocol,please use the mobile explorer ");
                        }
                    }
                }
                Tracer.Write(TraceCategory.Device, TraceEventType.Verbose,
                    "VIA {0} is trying to open.", supervisor.AtPortName);
                VIAAtSupervisor resultSupervisor = supervisor;
                // Hands ownership to the caller by clearing the local, so the finally block
                // disposes the supervisor only if something throws after it was constructed, such
                // as the trace call.
                supervisor = null;
                return resultSupervisor;
            }
            finally
            {
                if (supervisor!=null)
                {
                    supervisor.Dispose();
                }
            }
        }

        #endregion

        #region private method
        private void ConfigureSettings(VIASettings viaSettings)
        {
            this.OnConfigureSettings(viaSettings);
        }
        private void ConfigureVIAChannel(VIAChannel channel)
        {
            // The port is assigned before the supervisor and the message lists.
            channel.SetPort(this.CreateVIAPort(channel.ChannelDescriptor as VIAChannelDescriptor));

            channel.AtSupervisor = this.AtSupervisor;

            // Activation messages are added in this order: configuration and fault-control
            // commands with false, then the ID, protocol-revision and hybrid-mode queries, then
            // every spy enabled, then the three traces enabled.
            channel.AddActivateSequenceMessage(new CpConfigurationInfoCmd());
            channel.AddActivateSequenceMessage(new CpFaultCtrlCmd(false));
            channel.AddActivateSequenceMessage(new DspmFaultCtrlCmd(false));

            channel.AddActivateSequenceMessage(new CpGetalvoZoIdCmd());
            channel.AddActivateSequenceMessage(new CpProtocolRevInUseCmd());
            channel.AddActivateSequenceMessage(new CpDoHybridPrefModeGetCmd());

            bool isEnable = true;
            channel.AddActivateSequenceMessage(new CpPeEngAccessProcTr140Spy(isEnable));
            channel.AddActivateSequenceMessage(new CpPeEngLayer2Tr1315Spy(isEnable));
            channel.AddActivateSequenceMessage(new CpPeEngLayer2Tr1357Spy(isEnable));
            channel.AddActivateSequenceMessage(new CpPeEngLayer2Tr1313Spy(isEnable));

            channel.AddActivateSequenceMessage(new CpPeEngRtcTr2934Spy(isEnable));
            channel.AddActivateSequenceMessage(new CpRcpOtaMessageSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpFcpOhdMessageSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpFcpOtaMessageSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpPsStatusSpy(isEnable));

            channel.AddActivateSequenceMessage(new CpSearchResultsActiveSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpSlcStateSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpClcL3StateChangeSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpRmcRupSearcherStatusSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpRmcFmpFngPositionSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpRmcFmpMacPositionSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpRmcSrchSectorInfoSpy(isEnable));

            channel.AddActivateSequenceMessage(new CpFcpPerfStatSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpRcpRtm3PacketPerfStatesSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpRlpEventStatsSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpValNetworkInfoDataSpy(isEnable));

            channel.AddActivateSequenceMessage(new CpFcpPafDpaRlpStatSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpFcpPafMfpaRlpStatSpy(isEnable));
            channel.AddActivateSequenceMessage(new CpRcpParMfpaRlpStatSpy(isEnable));

            channel.AddActivateSequenceMessage(new CpFcpDrcTableSpy(isEnable));
            channel.AddActivateSequenceMessage(new DspmRfcRxTxSpy(isEnable));
            channel.AddActivateSequenceMessage(new DspmSchFngrPwrSpy(isEnable));

            channel.AddActivateSequenceMessage(new CpFreqChannelTrace(isEnable));
            channel.AddActivateSequenceMessage(new CpReportEventTrace(isEnable));
            channel.AddActivateSequenceMessage(new CpHoPrevTrace(isEnable));

            // Deactivation sends the three all-off commands and then disables individually the
            // same three traces enabled at activation.
            channel.AddDeactivateSequenceMessage(new CpSpyAllOffCmd(false));
            channel.AddDeactivateSequenceMessage(new DspmSpyAllOffCmd(false));
            channel.AddDeactivateSequenceMessage(new CpTraceAllOffCmd(false));
            channel.AddDeactivateSequenceMessage(new CpFreqChannelTrace(false));
            channel.AddDeactivateSequenceMessage(new CpReportEventTrace(false));
            channel.AddDeactivateSequenceMessage(new CpHoPrevTrace(false));

            // The log builder is attached before the hooks run, so subclass hooks see it already
            // on the channel; it is disposed when the block ends, after all three hooks return.
            using (VIALogBuilder logBuilder = new VIALogBuilder())
            {
                channel.AddChannelModule(logBuilder);
                this.OnConfigureVIAChannel(channel);

                this.OnConfigureServices(channel);
                this.OnConfigureAdditions(channel);
            }
        }

        private void ConfigureDataFactory(DataFactory factory)
        {
            this.OnConfigureDataFactory(factory);
        }
        #endregion

        #region overrides
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Verbose,"VIA Configurator disposed");
                // Clearing the field means a later AtSupervisor read would build a fresh
                // supervisor rather than return the disposed one.
                if (this.atSupervisor != null)
                {
                    this.atSupervisor.Dispose();
                    this.atSupervisor = null;
                }
            }
        }
        #endregion
    }
}
