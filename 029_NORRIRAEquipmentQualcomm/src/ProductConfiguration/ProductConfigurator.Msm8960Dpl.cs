/*
 * Variant of Msm8960 that replaces LogMask1 with the Dpl settings types and inherits everything
 * else.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Common.Qualcomm;
using NORRIRA.Decoder.Messages;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Event;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Must have this inheritance")]
    public class Msm8960Dpl : Msm8960
    {
        public Msm8960Dpl(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        #region Settings

        protected override void ConfigureSettings(QualcommSettings settings)
        {
            // The base runs first, so the LogMask1 set by Mdm9600 is overwritten here. The visible
            // masks are then refreshed to show the new one.
            base.ConfigureSettings(settings);

            if (settings != null)
            {
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm8960LogMask1Dpl), typeof(LogMaskSettingsLogMask1GenericDpl));
                settings.UpdateVisibleLogMasks();
            }
        }

        #endregion
    }
}
