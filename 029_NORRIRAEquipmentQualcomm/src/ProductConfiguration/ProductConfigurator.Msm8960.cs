/*
 * Builds on the Mdm9600Tdd configuration and adds LogMaskD support, voice and video call modules,
 * AT DTMF and EGPRS data. Each LogMaskD step checks LogMaskFactory.IsLogmaskDCapable for the
 * product separately: settings, activation, deactivation, the applier and the LTE flag. These
 * checks must stay in agreement, because Settings.LogMaskD is created only when the check passes.
 * Unlike Mdm9600, this class calls the base first, so LogMaskD entries come after all inherited
 * masks.
 */
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Data;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public class Msm8960 : Mdm9600Tdd
    {
        public Msm8960(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        #region Settings

        protected override void ConfigureSettings(QualcommSettings settings)
        {
            base.ConfigureSettings(settings);

            // Runs after the base so LogMaskD joins the masks already set; the visible list is
            // refreshed only when LogMaskD was added.
            if (settings != null && LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
            {
                settings.LogMaskD = LogMaskFactory.Create(typeof(LogMaskSettingsLogMaskD));
                settings.UpdateVisibleLogMasks(); 
            }
        }
        #endregion

        #region Products

        #region Activate

        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            base.AirInterfaceActivateSequenceMessages(channel);

            // Same capability test as ConfigureSettings, so Settings.LogMaskD is read only when it
            // was created.
            if (LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
            {
                 AddActivateSequenceMessage(channel, Settings.LogMaskD);
            }

        }

        #endregion

        #region Deactivate

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            base.AirInterfaceDeactivateSequenceMessages(channel);

            if (LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
            {
                // Appended after the whole inherited teardown, matching its place at the end of
                // activation.
                AddDeactivateSequenceMessage(channel, Settings.LogMaskD);
            }
        }

        #endregion

        #region LogMask

        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            base.AirInterfaceOtherModules(channel);

            if (LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
            {
                // Added after all inherited appliers.
                AddLogMaskApplier(channel, Settings.LogMaskD);
            }
        }

        #endregion

        #region Dtmf

        internal override DtmfFactory.Creator GetDefaultDtmfCreator()
        {
            // Replaces the null default, so AirInterfaceAdditions passes the AT DTMF creator to
            // DtmfFactory.
            return DtmfFactory.Instance.AtDtmf;
        }

        #endregion

        #region Services

        protected override void AirInterfaceServices(AirInterfaceChannel channel)
        {
            base.AirInterfaceServices(channel);

            // Voice modules go after the AT executer added by the base, and the video dial module
            // follows them.
            OnAirInterfaceVoiceServices(channel);
            channel.AddChannelModule(VideoDialFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper));
        }

        /// <summary>
        /// Virtual so subclasses can swap the executers. These defaults use QualcommSwitchedDial,
        /// QualcommIcdAnswer and QualcommHangupCommon.
        /// </summary>
        protected virtual void OnAirInterfaceVoiceServices(AirInterfaceChannel channel)
        {
            channel.AddChannelModules(DialFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, DialFactory.Instance.QualcommSwitchedDial));
            channel.AddChannelModules(AnswerFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, AnswerFactory.Instance.QualcommIcdAnswer));
            channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, HangUpFactory.Instance.QualcommHangupCommon));
        }

        #endregion

        #endregion

        #region Data related

        protected override void DataFactoryCapabilities(DataFactory dataFactory)
        {
            // Overrides the GPRS-only value from Mdm9x00 with GPRS plus EGPRS.
            dataFactory.Capabilities = DataServiceCapabilities.SupportsGprs | DataServiceCapabilities.SupportsEGprs;
        }

        #endregion

        #region Equipment Descriptor related

        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // LTE is added only for LogMaskD-capable products. The base then ORs the same four
            // flags again and adds WCDMA.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.CDMA | RadioTechnology.GPRS | RadioTechnology.EDGE | RadioTechnology.EVDO;

            if (LogMaskFactory.IsLogmaskDCapable(ProductIdentity))
            {
                equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.LTE;
            }

            base.OnDescriptorChanged(equipmentDescriptor);
        }

        #endregion
    }
}
