using System.IO;
using System.Windows.Forms;

namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Temporary mechanisms to alert the user of events that need to be dealt with immediately.
    /// </summary>
    public class DialogService : IDialogService
    {
        #region IDialogService Members

        /// <summary>
        /// Displays a FolderBrowserDialog to the user for them to select a directory.
        /// </summary>
        /// <param name="startingDirectory">An optional directory that will display as the first directory to look into.</param>
        /// <returns>A valid DirectoryInfo object if a valid directory is selected; null otherwise.</returns>
        public DirectoryInfo ShowDirectorySelectDialog(DirectoryInfo startingDirectory)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (startingDirectory != null)
                {
                    dlg.SelectedPath = startingDirectory.FullName;
                }

                return dlg.ShowDialog() == DialogResult.OK ? new DirectoryInfo(dlg.SelectedPath) : null;
            }
        }

        /// <summary>
        /// Displays a modal dialog that allows the user to confirm (or cancel) an action.
        /// </summary>
        /// <param name="messageBoxText">The text of the message to display.</param>
        /// <param name="messageBoxCaption">The caption of the window that the message box presents.</param>
        /// <returns>True if the user confirms the action; false otherwise.</returns>
        public bool IsUserActionConfirmed(string messageBoxText, string messageBoxCaption)
        {
            return MessageBox.Show(messageBoxText, messageBoxCaption,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, 
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.ServiceNotification) == DialogResult.OK;
        }

        #endregion
    }
}
