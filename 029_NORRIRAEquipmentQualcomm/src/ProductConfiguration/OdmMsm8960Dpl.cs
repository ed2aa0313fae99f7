/*
 * Configures the ODM MSM8960 DPL product by keeping every OdmMsm8960 step and replacing only the
 * LogMask1 setting. The new LogMask1 is built from two DPL mask types after the base settings are
 * in place, and then the visible log masks are refreshed.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// Product Configuration that will use 2.6.3 for ODM-MSM8960 DPL Product.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Must have this inheritance")]
    public class OdmMsm8960Dpl : OdmMsm8960
    {
        public OdmMsm8960Dpl(INotificationBroker notificationBroker, IAdbWrapper adbWrapper, IMessageIdentificationManager messageIdentificationManager)
            : base(notificationBroker, adbWrapper, messageIdentificationManager)
        {
        }

        protected override void ConfigureSettings(QualcommSettings settings)
        {
            base.ConfigureSettings(settings);
            // Null settings are skipped; otherwise LogMask1 overwrites whatever the base assigned,
            // and UpdateVisibleLogMasks runs again even if the base already ran it for LogMaskD.
            if (settings != null)
            {
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm8960LogMask1Dpl), typeof(LogMaskSettingsLogMask1GenericDpl));
                settings.UpdateVisibleLogMasks();
            }
        }
    }
}
