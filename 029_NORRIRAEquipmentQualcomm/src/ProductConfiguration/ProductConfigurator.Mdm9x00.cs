/*
 * Shared base for the Mdm9600 and Msm8960 configurators. It sets LogMaskB from the type argument
 * and opens a serial port at 115200 baud. It registers the LogMaskB messages and applier, the AT
 * and DTMF modules, log-counter polls and GPRS data capability on an AirInterfaceChannel. Each
 * hook adds its part and calls the ProductConfigurator base either before or after, and that
 * choice decides where its entries sit. Subclasses layer their entries on top by overriding the
 * same hooks.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// TSettingLogMaskB is the class that ConfigureSettings passes to LogMaskFactory for LogMaskB.
    /// </summary>
    public abstract class Mdm9x00<TSettingLogMaskB> : ProductConfigurator
        where TSettingLogMaskB : LogMaskSettingsLogMaskB, new()
    {
        #region Dtmf

        /// <summary>
        /// Null means no product-specific creator is passed to DtmfFactory; Msm8960 overrides it to
        /// return the AT DTMF creator.
        /// </summary>
        internal virtual DtmfFactory.Creator GetDefaultDtmfCreator()
        {
            return null;
        }

        #endregion

        protected Mdm9x00(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }
        #region Settings

        protected override void ConfigureSettings(QualcommSettings settings)
        {
            // A null settings object is skipped without error.
            if (settings != null)
            {
                settings.LogMaskB = LogMaskFactory.Create(typeof(TSettingLogMaskB));
                settings.UpdateVisibleLogMasks();
            }
        }

        #endregion

        #region Port Setup

        /// <summary>
        /// The port name comes from the channel descriptor and is cast to string before the port is
        /// built.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "The port is disposed in AirInterfaceChannel")]
        protected override void AirInterfacePort(AirInterfaceChannel channel)
        {
            // COM port, set with 115200 baudrate.
            channel.SetPort(new QualcommSerialPort((string)channel.ChannelDescriptor.PortName, NORRIRA.DataModel.BaudRate.Baud115200));
        }

        #endregion

        #region Products

        #region Activate

        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // LogMaskB is queued before the base messages on activation.
            AddActivateSequenceMessage(channel, Settings.LogMaskB);
            base.AirInterfaceActivateSequenceMessages(channel);
        }

        #endregion

        #region Deactivate

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            base.AirInterfaceDeactivateSequenceMessages(channel);
            // Mirror of activation: LogMaskB is torn down after the base sequence.
            AddDeactivateSequenceMessage(channel, Settings.LogMaskB);
        }

        #endregion

        #region LogMask

        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            AddLogMaskApplier(channel, Settings.LogMaskB);
            base.AirInterfaceOtherModules(channel);
        }

        #endregion

        protected override void AirInterfaceServices(AirInterfaceChannel channel)
        {
            base.AirInterfaceServices(channel);
            // Added after the base services. StandardAt is passed to AtFactory together with the
            // product and instance identities.
            channel.AddChannelModule(AtFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, AtFactory.Instance.StandardAt));
        }

        protected override void AirInterfaceAdditions(AirInterfaceChannel channel)
        {
            base.AirInterfaceAdditions(channel);
            // GetDefaultDtmfCreator lets subclasses choose the DTMF creator; in this class it is
            // null.
            channel.AddChannelModule(DtmfFactory.Instance.GetAddition(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, GetDefaultDtmfCreator()));
        }

        #region Requests

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "PeriodicRequests are disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // Allocated and dropped log counters are each polled every 5 seconds, ahead of the
            // base requests.
            channel.AddChannelModule(new PeriodicRequest(new LogCounterAllocated(), TimeSpan.FromSeconds(5)));
            channel.AddChannelModule(new PeriodicRequest(new LogCounterDropped(), TimeSpan.FromSeconds(5)));

            base.AirInterfaceRequests(channel);
        }

        #endregion

        #endregion

        #region Data related

        protected override void DataFactoryCapabilities(DataFactory dataFactory)
        {
            // Assigns rather than ORs, so it replaces any existing capabilities; Msm8960 replaces
            // them again with GPRS and EGPRS.
            dataFactory.Capabilities = DataServiceCapabilities.SupportsGprs;
        }

        protected override void DataFactoryOverride(DataFactory dataFactory)
        {
            // Passes the product and device identity, AT supervisor and API wrapper getter so
            // DataFactoryOverrides can adjust dataFactory.
            DataFactoryOverrides.Instance.ApplyOverrides(ProductIdentity, DeviceIdentity, AtSupervisor, GetInitializedApiWrapper, true, dataFactory);
        }

        #endregion

        #region Equipment Descriptor related

        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // WCDMA is OR-ed in before the base runs. Subclasses that add their flags before
            // calling here therefore end up with WCDMA too.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.WCDMA;

            base.OnDescriptorChanged(equipmentDescriptor);
        }

        #endregion
    }
}
