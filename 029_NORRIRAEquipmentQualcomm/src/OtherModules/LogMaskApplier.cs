namespace NORRIRA.Equipment.Qualcomm.OtherModules
{
    using System;
    using System.ComponentModel;

    using NORRIRA.Equipment.Qualcomm.Settings;

    /// <summary>
    /// Applier module for log mask settings
    /// </summary>
    public class LogMaskApplier : QualcommChannelModule
    {
        /// <summary>
        /// Product identity
        /// </summary>
        private readonly IdentityRepository.Identity productIdentity;

        /// <summary>
        /// Backing field for LogMaskType
        /// </summary>
        private Type logMaskType;

        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskApplier"/> class.
        /// Constructor for log mask applier.
        /// </summary>
        /// <param name="settings">
        /// The settings.
        /// </param>
        /// <param name="productIdentity">
        /// The product Identity.
        /// </param>
        public LogMaskApplier(LogMaskSettingsBase settings, IdentityRepository.Identity productIdentity)
        {
            this.LogMaskType = settings.GetType();
            settings.SettingsSaving += this.OnSettingsSaving;
            this.productIdentity = productIdentity;
        }

        /// <summary>
        /// Gets the Type of the Log Mask settings
        /// </summary>
        internal Type LogMaskType
        {
            get
            {
                return this.logMaskType;
            }

            private set
            {
                this.logMaskType = value;
            }
        }

        /// <summary>
        /// Event handler — On settings saving event occurs in the log mask settings
        /// </summary>
        /// <param name="sender">
        /// The sender of OnSettingsSaving change event.
        /// </param>
        /// <param name="e">
        /// Holds event arguments.
        /// </param>
        private void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            if (this.Active)
            {
                var logMaskSetting = sender as LogMaskSettingsBase;
                if (logMaskSetting != null)
                {
                    this.SendRequest(logMaskSetting.LogMask);
                }

                var defaultLogMaskSetting = sender as LogMaskSettingsLogMask1Generic;
                Utility.SettingsHelper.SendRequestBasedOnSettings(
                    defaultLogMaskSetting, this.SendRequest, this.SendLog, this.EquipmentMonitor, this.productIdentity);
            }
        }
    }
}
