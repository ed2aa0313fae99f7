/*
 * Builds the Datang-specific setup for a product: a configuration object of one of four known
 * types is dispatched by its runtime type to a matching virtual hook. For an air-interface
 * channel, a fixed sequence of hooks sets the AT supervisor, a serial port, the activate and
 * deactivate message sequences, and executer, log and heartbeat modules. Derived products override
 * single hooks to add to or replace these defaults. The product's Identity, fixed at construction,
 * is passed into one activate message and the PESQ settings. The public AtSupervisor should be
 * assigned before a channel is configured.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Equipment.Norvelio.Configuration;
using NORRIRA.Equipment.Norvelio.Settings;
using Channel = NORRIRA.DataModel.Channel;
using ChannelDescriptor = NORRIRA.DataModel.ChannelDescriptor;

namespace NORRIRA.Equipment.Datang.Configuration
{
    /// <summary>
    ///     Base Product for Datang
    /// </summary>
    abstract class BaseProduct : IDisposableImpl, IProduct
    {
        #region Construction

        /// <summary>
        ///     Create Product
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="serviceProviderType"></param>
        protected BaseProduct(Identity identity, Type serviceProviderType)
        {
            // Identity and ServiceProviderType have private setters, so the values stored here
            // stay fixed for the product's lifetime.
            Identity = identity;
            ServiceProviderType = serviceProviderType;
        }

        #endregion

        #region IProduct Implementation

        /// <summary>
        ///     Is Kind of Model
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public abstract bool IsKindOf(string model);

        /// <summary>
        ///     Configure value
        /// </summary>
        /// <param name="value"></param>
        public void Configure(object value)
        {
            // The first matching type wins, and an object of any other type, or null, falls
            // through every branch and is ignored without error.
            if (value is AirInterfaceChannel)
                ConfigureAirInterfaceChannel(value as AirInterfaceChannel);
            else if (value is NorvelioSettings)
                ConfigureSettings(value as NorvelioSettings);
            else if (value is DataFactory)
                ConfigureDataFactory(value as DataFactory);
            else if (value is PesqFactory)
                ConfigurePesqFactory(value as PesqFactory);
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Air interface channel
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void ConfigureAirInterfaceChannel(AirInterfaceChannel channel)
        {
            // A null channel is skipped here, so the step hooks below can assume a non-null
            // channel.
            if (channel == null)
                return;

            // Properties run first so the channel holds the AT supervisor before any port, message
            // or module is attached. The remaining steps always run in this fixed order, and a
            // derived class changes a step by overriding it, not by reordering.
            AirInterfaceProperties(channel);
            AirInterfacePort(channel);
            AirInterfaceActivateSequenceMessages(channel);
            AirInterfaceDeactivateSequenceMessages(channel);
            AirInterfaceRequests(channel);
            AirInterfaceLogbuilders(channel);
            AirInterfaceServices(channel);
            AirInterfaceAdditions(channel);
            AirInterfaceOtherModules(channel);
        }

        /// <summary>
        ///     Air interface properties
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void AirInterfaceProperties(AirInterfaceChannel channel)
        {
            // Copies the reference held at this moment; if AtSupervisor has not been assigned yet,
            // the channel receives null.
            channel.AtSupervisor = AtSupervisor;
        }

        /// <summary>
        ///     Air interface other modules
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            // A heartbeat module is added as the last step of channel setup.
            channel.AddChannelModule(new OtherModules.HeartbeatModule());
        }

        /// <summary>
        ///     Air interface additions
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void AirInterfaceAdditions(AirInterfaceChannel channel)
        { }

        /// <summary>
        ///     Air interface services
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void AirInterfaceServices(AirInterfaceChannel channel)
        {
            // Each executer is built with the instance identity from the channel's descriptor. A
            // derived product can call this base method and then add its own executers after these
            // four.
            channel.AddChannelModule(new Executers.DialExecuter(channel.ChannelDescriptor.InstanceIdentity));

            channel.AddChannelModule(new Executers.HangUpExecuter(channel.ChannelDescriptor.InstanceIdentity));

            channel.AddChannelModule(new Executers.AnswerExecuter(channel.ChannelDescriptor.InstanceIdentity));

            channel.AddChannelModule(new Executers.AtExecuter(channel.ChannelDescriptor.InstanceIdentity));
        }

        /// <summary>
        ///     Air interface log builders
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void AirInterfaceLogbuilders(AirInterfaceChannel channel)
        {
            // One log builder module is attached per configured channel.
            channel.AddChannelModule(new LogBuilders.LogBuilder());
        }

        /// <summary>
        ///     Air interface requests
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void AirInterfaceRequests(AirInterfaceChannel channel)
        { }

        /// <summary>
        ///     Air interface deactivate sequence messages
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // Deactivation messages are added in this order, UE release before stop logging.
            channel.AddDeactivateSequenceMessage(new NORRIRA.Equipment.Datang.Message.UeRelease());

            channel.AddDeactivateSequenceMessage(new NORRIRA.Equipment.Datang.Message.StopLogging());
        }

        /// <summary>
        ///     Air interface activate sequence messages
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // Activation messages are added as start logging, access ciphering, then radio
            // parameters. Only the last one takes the product Identity.
            channel.AddActivateSequenceMessage(new NORRIRA.Equipment.Datang.Message.StartLogging());

            channel.AddActivateSequenceMessage(new NORRIRA.Equipment.Datang.Message.UeAccessCiphering());

            channel.AddActivateSequenceMessage(new NORRIRA.Equipment.Datang.Message.UeOtherRadioParameters(  Identity));
        }

        /// <summary>
        ///     Air interface port
        /// </summary>
        /// <param name="channel"></param>
        protected virtual void AirInterfacePort(AirInterfaceChannel channel)
        {
            // The serial port uses the descriptor's port name and a fixed 9600 baud rate, which a
            // product needing another rate must override.
            channel.Port = new Datang.Port.DatangSerialPort(channel.ChannelDescriptor.PortName, 
                BaudRate.Baud9600);
        }

        /// <summary>
        ///     Configure settings
        /// </summary>
        /// <param name="datangSettings"></param>
        protected virtual void ConfigureSettings(NorvelioSettings datangSettings)
        { }

        /// <summary>
        ///     Configure Data factory
        /// </summary>
        /// <param name="dataFactory"></param>
        protected virtual void ConfigureDataFactory(DataFactory dataFactory)
        {
            // Only plain data service is advertised here; a derived product can widen it. The
            // dataFactory argument must be non-null, since it is used without a check.
            dataFactory.Capabilities = DataServiceCapabilities.DataService;

            // The lambda captures dataFactory, so DataModemPortSupervisor is read when an executer
            // is created, not now. It casts the descriptor to EquipmentChannelDescriptor, so any
            // other descriptor type throws InvalidCastException.
            dataFactory.OverrideExecuter(
                typeof(IRasNetworkConnectExecuter), (identity, mediator, dataChannelDescriptor) =>
                    new DatangRasNetworkConnectExecuter(identity, mediator, dataFactory.DataModemPortSupervisor, 
                        ((EquipmentChannelDescriptor)dataChannelDescriptor).FriendlyName.Content));

            // The factories for PS attach and detach return null instead of an executer object.
            dataFactory.OverrideExecuter(
                typeof(IPSAttachExecuter), (identity, mediator, dataChannelDescriptor) => null);

            dataFactory.OverrideExecuter(
                typeof(IPSDetachExecuter), (identity, mediator, dataChannelDescriptor) => null);
        }

        /// <summary>
        ///     Configure Pesq Factory
        /// </summary>
        /// <param name="pesqFactory"></param>
        protected virtual void ConfigurePesqFactory(PesqFactory pesqFactory)
        {
            // A null factory is skipped; otherwise the shared PesqFactorySettings instance applies
            // its settings for this product's Identity.
            if (pesqFactory != null)
                PesqFactorySettings.Instance.ApplySettings(Identity, pesqFactory);
        }

        #endregion

        #region Dispose
        
        /// <summary>
        ///     On dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            // Only managed disposal clears the reference. The supervisor itself is not disposed
            // here.
            if (disposing)
            {
                AtSupervisor = null;
            }
        }
        
        #endregion

        #region Policies

        /// <summary>
        ///     Settings
        /// </summary>
        public NorvelioSettings Settings { protected get; set; }

        /// <summary>
        ///     Identity
        /// </summary>
        public Identity Identity { get; private set; }

        /// <summary>
        ///     Service Provider Type
        /// </summary>
        public Type ServiceProviderType { get; private set; }

        /// <summary>
        ///     AT Supervisor
        /// </summary>
        public DatangAtSupervisor AtSupervisor { get; set; }

        #endregion
    }
}
