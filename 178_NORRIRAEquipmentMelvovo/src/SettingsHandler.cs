// Written from its callers (it stood nowhere): hands the commands, events and notifications the diagnostic channel's
// settings enable on to the daemon's API wrapper when it is made and, while the channel is active, again whenever one
// of them changes. A flag's setting bears the name of its ApiEnums member.
namespace NORRIRA.Equipment.Melvovo
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Melvovo.Settings;
    using NORRIRAEquipmentMelvovoApiWrapper;

    internal class SettingsHandler
    {
        private readonly MelvovoDiagnosticChannel channel;
        private readonly MelvovoSettings settings;

        public SettingsHandler(MelvovoDiagnosticChannel channel, MelvovoSettings settings)
        {
            this.channel = channel;
            this.settings = settings;

            // The daemon is started (on activation) with what the settings enable at once, as the channel becomes
            // active only after its API wrapper has activated.
            this.Apply();
        }

        public void Register()
        {
            this.settings.CommandSettings.PropertyChanged += this.OnSettingChanged;
            this.settings.EventSettings.PropertyChanged += this.OnSettingChanged;
            this.settings.NotificationSettings.PropertyChanged += this.OnSettingChanged;
            this.Apply();
        }

        public void UnRegister()
        {
            this.settings.CommandSettings.PropertyChanged -= this.OnSettingChanged;
            this.settings.EventSettings.PropertyChanged -= this.OnSettingChanged;
            this.settings.NotificationSettings.PropertyChanged -= this.OnSettingChanged;
        }

        internal static T Flags<T>(PersistentSettingsBase flags) where T : struct
        {
            long value = 0;
            foreach (T member in Enum.GetValues(typeof(T)))
            {
                var property = flags.GetType().GetProperty(member.ToString());
                if (property != null && property.PropertyType == typeof(bool) && (bool)property.GetValue(flags, null))
                {
                    value |= Convert.ToInt64(member);
                }
            }
            return (T)Enum.ToObject(typeof(T), value);
        }

        private void OnSettingChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Apply();
        }

        private void Apply()
        {
            this.channel.UpdateLoggingSettings(
                Flags<ApiEnums.Commands>(this.settings.CommandSettings),
                Flags<ApiEnums.Events>(this.settings.EventSettings),
                Flags<ApiEnums.Notifications>(this.settings.NotificationSettings));
        }
    }
}
