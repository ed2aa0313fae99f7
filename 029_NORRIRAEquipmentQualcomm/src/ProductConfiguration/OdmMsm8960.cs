/*
 * Configures the ODM MSM8960 product on top of the Mdm9600Tdd setup. When the product identity
 * passes the LogMaskD capability test, it creates a LogMaskD setting. The same test then decides
 * whether that mask is added to the activate and deactivate messages and to the log mask appliers,
 * and whether CDMA joins the supported radio technologies. It also replaces the channel port with
 * a mediator port and adds dial, video-dial, answer and hang-up modules. On the data side, it sets
 * a fixed FTP capability set and plugs in an SMS receive executer built with the stored message
 * identification manager.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// Product Configuration that will TL 2.6.3. for ODM-MSM8960 Product.
    /// </summary>
    public class OdmMsm8960 : Mdm9600Tdd
    {
        /// <summary>
        /// This is kept only so that each SMS receive executer built in
        /// RadioOnlyLayer3SmsReceiveExecuter gets it.
        /// </summary>
        private readonly IMessageIdentificationManager messageIdentificationManager;

        // The constructor stood nowhere (NorriraMsm8960, OdmMsm8960Dpl and OdmMsm8960Ims pass these three).
        public OdmMsm8960(INotificationBroker notificationBroker, IAdbWrapper adbWrapper, IMessageIdentificationManager messageIdentificationManager)
            : base(notificationBroker, adbWrapper)
        {
            this.messageIdentificationManager = messageIdentificationManager;
        }

        protected override void ConfigureSettings(QualcommSettings settings)
        {
            base.ConfigureSettings(settings);
            // A null settings object is skipped after the base call, and products that fail the
            // capability test keep whatever LogMaskD the base left.
            if (settings != null && LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
            {
                settings.LogMaskD = LogMaskFactory.Create(typeof(LogMaskSettingsLogMaskD));
                settings.UpdateVisibleLogMasks();
            }
        }
        /// <summary>
        /// This and the next two overrides use the same capability test that ConfigureSettings uses
        /// when it creates LogMaskD, and each one adds to the base result rather than replacing it.
        /// </summary>
        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            base.AirInterfaceActivateSequenceMessages(channel);
            if (LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
                ProductConfigurator.AddActivateSequenceMessage(channel, Settings.LogMaskD);
        }
        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            base.AirInterfaceDeactivateSequenceMessages(channel);
            if (LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
                ProductConfigurator.AddDeactivateSequenceMessage(channel, Settings.LogMaskD);
        }
        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            base.AirInterfaceOtherModules(channel);
            if (LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
                ProductConfigurator.AddLogMaskApplier(channel, Settings.LogMaskD);
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Port is disposed in AirInterfaceChannel")]
        protected override void AirInterfacePort(AirInterfaceChannel channel)
        {
            // Base is not called, so this mediator port replaces whatever port the base
            // configuration would set.
            channel.SetPort(new OdmMediatorPort(OdmDeviceChannelFactory.Mediator));
        }
        /// <summary>
        /// GetInitializedApiWrapper is passed as a method group, so each factory gets a way to
        /// obtain the wrapper rather than a wrapper instance; video dial yields a single module,
        /// while the others yield several.
        /// </summary>
        protected override void AirInterfaceServices(AirInterfaceChannel channel)
        {
            base.AirInterfaceServices(channel);
            //Add Dial
            channel.AddChannelModules(DialFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper));
            //Add video dial
            channel.AddChannelModule(VideoDialFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper));
            //Add AnswerFactory
            channel.AddChannelModules(AnswerFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper));
            //Add HangUp
            channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper));
        }
        protected override void DataFactoryCapabilities(DataFactory dataFactory)
        {
            // This is a plain assignment without a base call, so any capabilities set earlier are
            // dropped and only these three flags remain.
            dataFactory.Capabilities = DataServiceCapabilities.AddFtpSessionCompleteNotification | DataServiceCapabilities.UsePbrForFTPEnd | DataServiceCapabilities.ProtocolFtp;
        }
        protected override void SmsFactoryOverride(DataFactory dataFactory)
        {
            // Sending uses the factory's no-send executer, and receiving is routed through this
            // class's RadioOnlyLayer3SmsReceiveExecuter method.
            SmsFactory.Instance.ApplySendOverrides(ProductIdentity, dataFactory, SmsFactory.Instance.NoSmsSendExecuter);
            SmsFactory.Instance.ApplyReceiveOverrides(ProductIdentity, dataFactory, RadioOnlyLayer3SmsReceiveExecuter);
        }

        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // The flags are combined with OR, so technologies already present stay set once; for
            // example, a descriptor that already has GSM ends with GSM, LTE and WCDMA, plus CDMA
            // for LogMaskD-capable products.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.LTE | RadioTechnology.GSM | RadioTechnology.WCDMA;
            if (LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
                equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.CDMA;

            // The base is called after the flags are widened, so it sees the extended set.
            base.OnDescriptorChanged(equipmentDescriptor);
        }

        internal void RadioOnlyLayer3SmsReceiveExecuter(DataFactory dataFactory)
        {
            // This registers a factory for ISmsReceiveExecuter, and each call builds a new
            // executer from the given identity and mediator together with the stored manager. The
            // type name is fully qualified because this method has the same name.
            dataFactory.OverrideExecuter(typeof(ISmsReceiveExecuter),
                new Func<Identity, DataServiceMediator, DataChannelDescriptor, IExecuterModule>
                    ((identity, mediator, dataChannelDescriptor) => 
                        new NORRIRA.Equipment.Data.RadioOnlyLayer3SmsReceiveExecuter(identity, mediator, messageIdentificationManager) ));
        }
    }
}
