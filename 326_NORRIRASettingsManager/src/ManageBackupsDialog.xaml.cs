/*
 * Dialog that lists settings backups and lets the user either restore the selected one or delete
 * all of them. Each operation runs on a background task while the UI thread stays responsive. The
 * private IsRestoring and IsClearing flags are set before the work starts and cleared after it
 * ends. While set, they stop a second start of the same operation and make OnClosing refuse to
 * close the window, and both action buttons stay disabled. BackupRestored and BackupCleared become
 * true once an operation finishes and are never reset, so a caller can read them after the dialog
 * closes.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.ComponentModel;
using System.IO;
using System.Windows.Controls;
using NORRIRA.SettingsManager.Properties;

namespace NORRIRA.SettingsManager
{
    public partial class ManageBackupsDialog : Window
    {
        public ManageBackupsDialog()
        {
            InitializeComponent();
            // Binding against the window itself lets the XAML reach Backups and the other
            // properties directly.
            DataContext = this;
            // Hooking Closing routes every way of closing, including the title bar button and
            // OnClose, through the busy check in OnClosing.
            Closing += OnClosing;

            Backups = new BackupCollection();
            IsRestoring = false;
            BackupRestored = false;
            BackupCleared = false;
            IsClearing = false;
        }

        public BackupCollection Backups { get; private set; }

        public bool BackupCleared { get; private set; }

        public bool BackupRestored { get; private set; }

        private async void OnClearBackups(object sender, RoutedEventArgs e)
        {
            if (IsClearing)
            {
                // Already clearing.
                return;
            }

            IsClearing = true;

            mClearBtn.IsEnabled = false;
            mRestoreBtn.IsEnabled = false;
            
            // Deletion runs on the thread pool, and the await resumes on the UI thread, so the
            // button changes and the list refresh below touch WPF objects from the thread that
            // owns them.
            await Task.Run(() => DeleteBackups());

            mClearBtn.IsEnabled = true;
            mRestoreBtn.IsEnabled = true;
            // Refreshes the collection so the list reflects the folders just deleted.
            Backups.Update();

            IsClearing = false;
            BackupCleared = true;
        }

        /// <summary>
        /// Restores the settings for the given backup.
        /// </summary>
        private async void OnRestore(object sender, RoutedEventArgs e)
        {
            if (IsRestoring)
            {
                // Already restoring.
                return;
            }

            // The as cast yields null rather than throwing when the selection is not a BackupItem.
            var backupItem = mBackupsListBox.SelectedItem as BackupItem;
            if (backupItem == null)
            {
                // Nothing seleceted. Do nothing.
                return;
            }

            this.IsRestoring = true;

            mClearBtn.IsEnabled = false;
            mRestoreBtn.IsEnabled = false;

            // Restore the settings in the background.
            await Task.Run(() =>
            {
                BackupCollection.Restore(backupItem);
                return true;
            });

            mClearBtn.IsEnabled = true;
            mRestoreBtn.IsEnabled = true;

            this.IsRestoring = false;
            this.BackupRestored = true;
        }

        private void OnClose(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Processes a cancellation (Close()) attempt on this dialog.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            // Cancelling keeps the window open, and the user must close it again after the running
            // task has finished.
            if (IsRestoring)
            {
                MessageHelper.ShowInformation(Properties.Resources.BusyCaption, Properties.Resources.BusyRestoringMessage);
                e.Cancel = true;
                return;
            }

            if (IsClearing)
            {
                MessageHelper.ShowInformation(Properties.Resources.BusyCaption, Properties.Resources.BusyClearingMessage);
                e.Cancel = true;
                return;
            }
        }

        private bool IsRestoring { get; set; }

        private bool IsClearing { get; set; }

        /// <summary>
        /// Deletes all the backup folders with their contents.
        /// </summary>
        private void DeleteBackups()
        {
            // Each backup folder is removed recursively with everything inside it; if one delete
            // throws, the remaining folders are not attempted and the exception surfaces at the
            // await in OnClearBackups.
            foreach (var backup in this.Backups)
            {
                Directory.Delete(backup.Location, true);
            }
        }
    }
}
