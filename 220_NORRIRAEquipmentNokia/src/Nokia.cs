/*
 * The Nokia equipment driver turns the phone's channel descriptors into service-provider channels.
 * Each channel category goes to a different source: a trace channel, data and audio channels from
 * a DataFactory, PESQ channels from a PesqFactory, or a quality measurement channel. The
 * constructor builds both factories from the Unity container before any channel is requested. A
 * single NokiaAtSupervisor is created lazily on first use and shared by the trace channel and
 * every data or audio channel. Disposing the equipment releases the data factory and that
 * supervisor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.Nokia.Products;
using NORRIRA.Equipment.Nokia.Settings;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Decoder.Messages.Nokia;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.Components;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.AT;
using NORRIRA.Domain.Decoder;

namespace NORRIRA.Equipment.Nokia
{
    /// <summary>
    /// This is the Nokia device class
    /// </summary>
    [LicenseProvider( typeof( NORRIRA.Domain.License.LicenseProvider ) )]
    public class Nokia : Equipment.Framework.Equipment
    {
        /// <summary>
        /// Created once in the constructor and disposed and cleared in OnDispose.
        /// </summary>
        private DataFactory m_dataFactory;
        /// <summary>
        /// Stays null until the AtSupervisor property first needs it, so it can be created after
        /// every channel descriptor is known.
        /// </summary>
        private NokiaAtSupervisor m_atSupervisor;
        /// <summary>
        /// Created once in the constructor and configured per model identity.
        /// </summary>
        private PesqFactory m_pesqFactory;

        /// <summary>
        /// Kept after construction because quality measurement channels are built from it at
        /// channel-creation time.
        /// </summary>
        IUnityContainer container;
        /// <summary>
        /// Because of the "as" cast, this returns null if the base settings are not NokiaSettings.
        /// </summary>
        public new NokiaSettings Settings
        {
            get
            {
                return base.Settings as NokiaSettings;
            }
        }

        // Written from the fields and helpers below (the constructor stood nowhere), as the other phone drivers' are.
        public Nokia( EquipmentDescriptor descriptor, NORRIRA.Domain.Notification.INotificationBroker notificationBroker, IServiceFactory serviceFactory, IUnityContainer container )
            : base( descriptor, notificationBroker, serviceFactory )
        {
            this.container = container;
            // The resolver is stored for the PESQ channel's phone-number callback, which runs only
            // when that channel asks for it.
            this.simInformationResolver = new SimInformationResolver( container );
            CreateDataFactory( container );
            CreatePesqFactory( descriptor.ModelIdentity, container );
        }

        // Written as Melvovo's is (it stood nowhere): the settings of the phone, kept under its IMEI.
        protected override Framework.Settings.EquipmentSettings OnCreateEquipmentSettings( EquipmentDescriptor descriptor )
        {
            // The IMEI is turned into text, so each phone's settings are keyed by its own IMEI.
            return new NokiaSettings( descriptor.IMEI.ToString() );
        }

        protected override IEquipmentMonitor OnCreateEquipmentMonitor()
        {
            return new NokiaEquipmentMonitor( this );
        }

        private readonly SimInformationResolver simInformationResolver;

        /// <summary>
        /// Always returns a one-element list. For a category not handled below, that element is
        /// null. The Message case uses the NokiaTraceChannelDescriptor cast, and the other cases
        /// use the EquipmentChannelDescriptor cast.
        /// </summary>
        protected override IEnumerable<ServiceProviderChannel> OnCreateChannel( ServiceProviderChannelDescriptor serviceProviderChannelDescriptor )
        {
            List<ServiceProviderChannel> channelList = new List<ServiceProviderChannel>();
            NokiaTraceChannelDescriptor channelDescriptor = serviceProviderChannelDescriptor as NokiaTraceChannelDescriptor;
            EquipmentChannelDescriptor equipmentChannelDescriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
            ServiceProviderChannel channel = null;
            switch ( serviceProviderChannelDescriptor.ChannelCategory )
            {
                case ChannelCategory.Message:
                    channel = new NokiaTraceChannel( channelDescriptor, Settings, AtSupervisor );
                    // OnCreateProviderDescriptor reads this protocol version to derive the
                    // producer identity, so it reflects the product of the message channel created
                    // last.
                    Settings.ProtocolVersion = channelDescriptor.Product.ProtocolVersion;
                    break;

                case ChannelCategory.Data:
                case ChannelCategory.Audio:
                    // The supervisor is assigned before each creation, so data and audio channels
                    // share the one the trace channel uses.
                    m_dataFactory.AtPortSupervisor = AtSupervisor;
                    channel = m_dataFactory.CreateDataChannel( equipmentChannelDescriptor, Settings );
                    break;

                case ChannelCategory.Pesq:
                    EquipmentChannelDescriptor newEquipmentChannelDescriptor = equipmentChannelDescriptor;
                    // The phone number is not looked up here. The lambda defers it to each time
                    // the PESQ channel invokes it with its tracer.
                    channel = m_pesqFactory.CreatePesqChannel( newEquipmentChannelDescriptor, Settings, EquipmentDescriptor.ModelIdentity, this.GetAddition, EquipmentDescriptor.RecurringIdentity, ( ITracer tracer ) => { return this.simInformationResolver.ResolvePhoneNumber( tracer, this ); }, LabelManager, EquipmentMonitor );
                    break;

                case ChannelCategory.QualityMeasurement:
                    channel = new QualityMeasurementChannel( equipmentChannelDescriptor, Settings, container );
                    break;

                default:
                    channel = null;
                    break;
            }

            // In the default case a null entry is added rather than an empty list being returned.
            channelList.Add( channel );
            return channelList;
        }

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new NokiaDescriptor( NokiaDecoderInformation.ToProducerIdentity( Settings.ProtocolVersion ) );
        }

        protected override void OnDispose( bool disposing )
        {
            // Managed members are released only on an explicit dispose. Each field is cleared so a
            // second call does not dispose it again.
            if ( disposing )
            {
                if ( m_dataFactory != null )
                {
                    m_dataFactory.Dispose();
                    m_dataFactory = null;
                }

                if ( m_atSupervisor != null )
                {
                    m_atSupervisor.Dispose();
                    m_atSupervisor = null;
                }
            }

            // The base cleanup runs after this class's own members are released.
            base.OnDispose( disposing );
        }

        /// <summary>
        /// The port is chosen by precedence. First comes a single control channel with a port name,
        /// held with Multiple retainability. Next is the first connected data channel with a port
        /// name, held with Single. Failing both, an empty PortName is used with Unknown. For
        /// example, one control channel on a named port gives Multiple even if a connected data
        /// channel also exists.
        /// </summary>
        private NokiaAtSupervisor AtSupervisor
        {
            get
            {
                // Already created?
                if ( m_atSupervisor == null )
                {
                    EquipmentChannelDescriptor portChannelDescriptor = null;

                    // Check if there is a specified control channel.
                    ReadOnlyCollection<ChannelDescriptor> messageChannelDescriptors =
                        EquipmentDescriptor.GetChannelDescriptors( ChannelCategory.Control );

                    // Exactly one control channel is required. With none or several, the
                    // data-channel fallback is used.
                    if ( messageChannelDescriptors.Count == 1 )
                    {
                        portChannelDescriptor = messageChannelDescriptors[0] as EquipmentChannelDescriptor;
                    }

                    // If the control channel has a port, use it
                    if ( portChannelDescriptor != null && !string.IsNullOrEmpty( (string)(Term)portChannelDescriptor.PortName ) )
                    {
                        m_atSupervisor = new NokiaAtSupervisor( portChannelDescriptor.PortName, PortRetainability.Multiple );
                    }
                    else
                    {
                        // There can be only one connected channel per equipment...
                        ReadOnlyCollection<ChannelDescriptor> dataChannels =
                            EquipmentDescriptor.GetChannelDescriptors( ChannelCategory.Data );

                        // Descriptors that are not DataChannelDescriptor are skipped. Only the
                        // first one with a Connected network type is taken.
                        foreach ( ChannelDescriptor channelDescriptor in dataChannels )
                        {
                            DataChannelDescriptor dataChannel = channelDescriptor as DataChannelDescriptor;
                            if ( dataChannel != null && dataChannel.NetworkConnectType == NetworkConnectType.Connected )
                            {
                                portChannelDescriptor = dataChannel;
                                break;
                            }
                        }

                        // If no port channel is found, report retainability status unknown
                        if ( portChannelDescriptor == null || string.IsNullOrEmpty( (string)(Term)portChannelDescriptor.PortName ) )
                        {
                            m_atSupervisor = new NokiaAtSupervisor( new PortName(), PortRetainability.Unknown );
                        }

                        // If an port channel is available, single retainability
                        else
                        {
                            m_atSupervisor = new NokiaAtSupervisor( portChannelDescriptor.PortName, PortRetainability.Single );
                        }
                    }
                }

                return m_atSupervisor;
            }
        }

        /// <summary>
        /// SMS receive and send executers are replaced with Layer3SmsReceiveExecuter and
        /// SmsSendExecuter. Each is built with a new MCoreSmsWrapper and the port supervisor of the
        /// channel it serves. The message identification manager is resolved from the container
        /// each time an executer is created.
        /// </summary>
        private void CreateDataFactory( IUnityContainer container )
        {
            m_dataFactory = new DataFactory( EquipmentDescriptor, container );

            // Override the sms executors
            m_dataFactory.OverrideExecuter( typeof( ISmsReceiveExecuter ),
                ( identity, mediator, dataChannelDescriptor ) =>
                {
                    return new Layer3SmsReceiveExecuter( identity, mediator, new MCoreSmsWrapper(),
                        dataChannelDescriptor.PortSupervisor,
                        container.Resolve<IMessageIdentificationManager>() );
                } );

            m_dataFactory.OverrideExecuter( typeof( ISmsSendExecuter ),
                ( identity, mediator, dataChannelDescriptor ) =>
                {
                    return new SmsSendExecuter( identity, mediator, new MCoreSmsWrapper(),
                        dataChannelDescriptor.PortSupervisor,
                        container.Resolve<IMessageIdentificationManager>() );
                } );

            // The data factory advertises only call and file-transfer capabilities.
            m_dataFactory.Capabilities = DataServiceCapabilities.Call | DataServiceCapabilities.FileTransfer;
        }

        private void CreatePesqFactory( Identity identity, IUnityContainer container)
        {
            m_pesqFactory = new PesqFactory( container );

            // Settings for the given model identity come from the shared PesqFactorySettings
            // instance.
            PesqFactorySettings.Instance.ApplySettings( identity, m_pesqFactory );
        }
    }
}
