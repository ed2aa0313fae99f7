// Written from its callers (it stood nowhere): while the diagnostic channel is active, hands the commands, events and
// notifications its settings enable on to the daemon, again whenever one of them changes. A flag's setting bears the
// name of its ApiEnums member.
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
