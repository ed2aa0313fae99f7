/*
 * Configures an Msm7200 device with an extra LogMask0 and a Norrira control query.
 * ConfigureSettings does not call the base and assigns all five masks (0, 1, 4, 5, 7) itself.
 * Activation and other modules put the LogMask0 items before the base's, while deactivation
 * replaces the base's sequence entirely.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public class NorriraMsm7200 : Msm7200
    {
        public NorriraMsm7200(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        protected override void ConfigureSettings(QualcommSettings settings)
        {
            if (settings != null)
            {
                // The base is not called, so these five assignments are the complete mask setup
                // for this class.
                settings.LogMask0 = LogMaskFactory.Create(typeof(LogMaskSettingsLogMask0Norrira));
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsLogMask1Generic));
                settings.LogMask4 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask4));
                settings.LogMask5 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask5));
                settings.LogMask7 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask7));
                settings.UpdateVisibleLogMasks();
            }
        }

        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // LogMask0 and the supported-control query are queued before every message from
            // Msm7200.
            AddActivateSequenceMessage(channel, Settings.LogMask0);
            channel.AddActivateSequenceMessage(new NorriraSupportedCtrlGet());
            base.AirInterfaceActivateSequenceMessages(channel);
        }

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // The base is not called, so this is the whole deactivation sequence. It clears every
            // mask set in ConfigureSettings and then sends the WCDMA call end.
            AddDeactivateSequenceMessage(channel, Settings.LogMask0);
            AddDeactivateSequenceMessage(channel, Settings.LogMask1);
            AddDeactivateSequenceMessage(channel, Settings.LogMask4);
            AddDeactivateSequenceMessage(channel, Settings.LogMask5);
            AddDeactivateSequenceMessage(channel, Settings.LogMask7);
            channel.AddDeactivateSequenceMessage(new CallEndWcdma());
        }

        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            // The LogMask0 applier is added before the base's modules and, unlike Msm6800's
            // applier, without a product identity.
            AddLogMaskApplier(channel, Settings.LogMask0);
            base.AirInterfaceOtherModules(channel);
        }
    }
}
