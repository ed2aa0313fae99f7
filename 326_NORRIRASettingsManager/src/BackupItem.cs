using System;
using System.Globalization;

namespace NORRIRA.SettingsManager
{
    /// <summary>
    /// Represents an available backup.
    /// </summary>
    public class BackupItem
    {
        private DateTime timestamp;
        private string location;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="timestamp">The date and time when the backup was done.</param>
        /// <param name="location">The directory/folder where the backup is stored.</param>
        public BackupItem(DateTime timestamp, string location)
        {
            this.Timestamp = timestamp;
            this.Location = location;
        }

        /// <summary>
        /// Gets or sets the timestamp of the backup.
        /// </summary>
        public DateTime Timestamp
        {
            get
            {
                return this.timestamp;
            }
            private set
            {
                this.timestamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the directory where the backup is stored.
        /// </summary>
        public string Location
        {
            get
            {
                return this.location;
            }
            private set
            {
                this.location = value;
            }
        }

        /// <summary>
        /// Gets the contents to be displayed in GUI.
        /// </summary>
        public string DisplayText
        {
            get
            {
                return this.Timestamp.ToString(CultureInfo.CurrentCulture);
            }
        }
    }
}
