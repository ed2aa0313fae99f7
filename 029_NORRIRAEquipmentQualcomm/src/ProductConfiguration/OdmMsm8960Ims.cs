using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.Domain.Decoder;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// ProductConfiguration for Qualcomm MSM8960 IMS
    /// </summary>
    public class OdmMsm8960Ims : OdmMsm8960
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OdmMsm8960Ims" /> class.
        /// </summary>
        /// <param name="notificationBroker">Notification brokers</param>
        /// <param name="adbWrapper">The Android Device Bridge wrapper</param>
        /// <param name="messageIdentificationManager">The identification manager</param>
        public OdmMsm8960Ims(INotificationBroker notificationBroker, IAdbWrapper adbWrapper, IMessageIdentificationManager messageIdentificationManager)
            : base(notificationBroker, adbWrapper, messageIdentificationManager)
        {
        }

        /// <summary>
        /// Configure known settings for logmask
        /// </summary>
        /// <param name="settings">Settings object</param>
        protected override void ConfigureSettings(QualcommSettings settings)
        {
            base.ConfigureSettings(settings);
            if (settings != null)
            {
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm8960LogMask1ImsGeneric), typeof(LogMaskSettingsLogMask1Generic));
                settings.UpdateVisibleLogMasks();
            }
        }
    }
}
