/*
 * Keeps the commit mode in memory and writes every change straight through to persistent settings,
 * saving on each assignment.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    using Configuration;
    using Enums;
    using Models;
    using Settings;

    public class SettingsService : ISettingsService
    {
        private CommitMode commitMode;
        private readonly PinpointSettings settings;

        public CommitMode CommitMode
        {
            get { return this.commitMode; }
            set
            {
                // The setter saves even when the value is unchanged, so each assignment costs a
                // settings write.
                commitMode = value;
                this.settings.CommitMode = value;
                this.settings.Save();
            }
        }

        public SettingsService()
        {
            settings = new PinpointSettings();
            // Fetch settings values
            commitMode = settings.CommitMode;
        }
    }
}
