// Stand-in for the Windows Update Agent COM interop (WUApiLib, wuapi.dll), which is not on this machine.
// It gives only what NORRIRA.Diagnostics calls: AutomaticUpdatesClass.Settings.NotificationLevel.
// Without an update agent nothing has been configured, so the level reads aunlNotConfigured.
namespace WUApiLib
{
    public enum AutomaticUpdatesNotificationLevel
    {
        aunlNotConfigured = 0,
        aunlDisabled = 1,
        aunlNotifyBeforeDownload = 2,
        aunlNotifyBeforeInstallation = 3,
        aunlScheduledInstallation = 4
    }

    public class AutomaticUpdatesSettings
    {
        public AutomaticUpdatesNotificationLevel NotificationLevel { get; set; }
    }

    public class AutomaticUpdatesClass
    {
        private readonly AutomaticUpdatesSettings settings = new AutomaticUpdatesSettings();

        public AutomaticUpdatesSettings Settings
        {
            get { return settings; }
        }
    }
}
