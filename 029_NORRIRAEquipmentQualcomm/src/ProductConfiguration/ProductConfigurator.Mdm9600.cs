/*
 * Extends the Mdm9x00 configuration with log masks 1, 4, 5 and 7 and with periodic CDMA polling.
 * Each override adds its own part to an AirInterfaceChannel and calls the base at a chosen point,
 * and that point fixes the order of messages. On activation this class queues its status queries
 * and masks before the base's LogMaskB. On deactivation the base runs first and the call-end
 * messages come last. The CDMA polling set depends on IsPeriodicEvdoReportsActivated, which the
 * constructor switches on.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{ 
    public abstract class Mdm9600<TSettingLogMaskB> : Mdm9x00<TSettingLogMaskB>
        where TSettingLogMaskB : LogMaskSettingsLogMaskB, new()

    {

        protected Mdm9600(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
            // Starts switched on, so AirInterfaceRequests adds the CDMA polling set; a subclass
            // can clear it to skip those polls.
            IsPeriodicEvdoReportsActivated = true;
        }

        #region Settings

        protected override void ConfigureSettings(QualcommSettings settings)
        {
            // The base runs first, so LogMaskB is set before masks 1, 4, 5 and 7; the null check
            // below only guards this class's own assignments.
            base.ConfigureSettings(settings);
            if (settings != null)
            {
                // LogMask1 is built from two settings types, unlike the single-type masks that
                // follow.
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm6800LogMask1), typeof(LogMaskSettingsLogMask1Generic));
                settings.LogMask4 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask4));
                settings.LogMask5 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask5));
                settings.LogMask7 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask7));
                // Refreshed after all four assignments so the visible set includes them.
                settings.UpdateVisibleLogMasks();
            }
        }

        #endregion

        #region Products

        #region Activate

        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // Status and identity queries go first, ahead of every log mask message and of
            // anything the base adds.
            channel.AddActivateSequenceMessage(new AdditionalStatus());
            channel.AddActivateSequenceMessage(new VersionNumber());
            channel.AddActivateSequenceMessage(new CmState());
            channel.AddActivateSequenceMessage(new ExtendedBuildId());
            channel.AddActivateSequenceMessage(new DiagVersion());
            channel.AddActivateSequenceMessage(new Esn());

            AddActivateSequenceMessage(channel, Settings.LogMask1);
            // Along with the LogMask4 entry, a callback queues a LogOnDemand message on the same
            // channel.
            AddActivateSequenceMessage(channel, Settings.LogMask4, ch =>
            {
                ch.AddActivateSequenceMessage(new LogOnDemand(0x4125));
            });
            AddActivateSequenceMessage(channel, Settings.LogMask5);
            AddActivateSequenceMessage(channel, Settings.LogMask7);

            // The base comes last, so LogMaskB and the base messages follow this class's masks.
            base.AirInterfaceActivateSequenceMessages(channel);
        }

        #endregion

        #region Deactivate

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // Reverse of activation: base teardown first, then this class's masks.
            base.AirInterfaceDeactivateSequenceMessages(channel);
            AddDeactivateSequenceMessage(channel, Settings.LogMask1);
            AddDeactivateSequenceMessage(channel, Settings.LogMask4);
            AddDeactivateSequenceMessage(channel, Settings.LogMask5);
            AddDeactivateSequenceMessage(channel, Settings.LogMask7);

            // Call-end messages for WCDMA and CDMA close the deactivation sequence.
            channel.AddDeactivateSequenceMessage(new CallEndWcdma());
            channel.AddDeactivateSequenceMessage(new CallEndCdma());
        }

        #endregion

        #region LogMask

        protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
        {
            // Only the LogMask1 applier receives ProductIdentity.
            AddLogMaskApplier(channel, Settings.LogMask1, ProductIdentity);
            AddLogMaskApplier(channel, Settings.LogMask4);
            AddLogMaskApplier(channel, Settings.LogMask5);
            AddLogMaskApplier(channel, Settings.LogMask7);
            base.AirInterfaceOtherModules(channel);
        }

        #endregion

        #region Requests

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "GprsLogPacketRequest and PeriodicRequest are disposed in AirInterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // The base runs first, so the 5-second log counter polls come before these requests.
            base.AirInterfaceRequests(channel);

            // The GPRS log packet request is added only through a demand for the GPRS license.
            LicenseConditional.ExecuteWithLicenseDemand(RadioTechnology.GPRS, () =>
            {
                channel.AddChannelModule(new GprsLogPacketRequest());
            });

            if (IsPeriodicEvdoReportsActivated)
            {
                // Polling intervals: CmState, SubsystemPhoneState and StatusSnapshot every 1 s,
                // PilotSets every 500 ms, IS2000Status every 2.5 s.
                LicenseConditional.ExecuteWithLicenseDemand(RadioTechnology.CDMA, () =>
                {
                    channel.AddChannelModule(new PeriodicRequest(new CmState(),  TimeSpan.FromSeconds(1)));
                    channel.AddChannelModule(new PeriodicRequest(new PilotSets(), TimeSpan.FromMilliseconds(500)));
                    channel.AddChannelModule(new PeriodicRequest(new SubsystemPhoneState(), TimeSpan.FromSeconds(1)));
                    channel.AddChannelModule(new PeriodicRequest(new StatusSnapshot(), TimeSpan.FromSeconds(1)));
                    channel.AddChannelModule(new PeriodicRequest(new IS2000Status(), TimeSpan.FromMilliseconds(2500)));
                });
            }


            // Added regardless of the flag or any license; new TimeSpan(0, 0, 35) is 35 seconds.
            channel.AddChannelModule(new PeriodicRequest(new TimeStamp(), new TimeSpan(0, 0, 35)));
        }

        /// <summary>
        /// Read on each AirInterfaceRequests call and gates only the CDMA polling block.
        /// </summary>
        protected bool IsPeriodicEvdoReportsActivated { get; set; }

        #endregion

        #endregion

        #region Equipment Descriptor related

        protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
        {
            // Flags are OR-ed in, so flags already set are kept. The base call then adds WCDMA as
            // well.
            equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.CDMA | RadioTechnology.GPRS | RadioTechnology.EDGE | RadioTechnology.EVDO;

            base.OnDescriptorChanged(equipmentDescriptor);
        }

        #endregion

    }
}
