using System.Windows.Forms;

namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    /// <summary>
    /// Service for showing standard dialogs. 
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Show an open file dialog with the default Pinpoint document filters.
        /// </summary>
        /// <returns>The user-selected filename, or null if cancelled.</returns>
        string ShowOpenDialog();

        /// <summary>
        /// Show the dialog for starting a recording.
        /// </summary>
        /// <returns>The user-selected filename, or null if cancelled.</returns>
        string ShowStartRecordingDialog();

        /// <summary>
        /// Show a save file dialog with the default Pinpoint document filters.
        /// </summary>
        /// <param name="fileName">The default filename to use.</param>
        /// <returns>The user-selected filename, or null if cancelled.</returns>
        string ShowSaveFileDialog(string fileName);

        /// <summary>
        /// Shows a notification dialog of the type error.
        /// </summary>
        /// <param name="errorMessage">The message to show.</param>
        void ShowErrorDialog(string errorMessage);

        /// <summary>
        /// Shows a notification dialog of the type information / informational.
        /// </summary>
        /// <param name="message">The message to show.</param>
        void ShowInformationDialog(string message);

        /// <summary>
        /// Show a yes-no dialog and return the user's button of choice as a boolean.
        /// </summary>
        /// <param name="question">The actual question, making clear that yes and no are the two
        /// options. "Are you sure you want to replace? y/n"</param>
        /// <returns>True if the user clicked yes, else no.</returns>
        bool ShowQuestionDialog(string question);

        /// <summary>
        /// Show the user dialog with "do you really want to exit? yes no".
        /// </summary>
        /// <returns>
        /// True if the user confirmed quitting.
        /// </returns>
        bool ShowQuitDialog();

        /// <summary>
        /// Shows the view that asks the operator if (s)he wants to save changes.
        /// </summary>
        /// <returns>One of the possible response values from the message box:
        /// DialogResult.Cancel if the dialog box is canceled
        /// DialogResult.Yes if the dialog box returns Yes 
        /// DialogResult.No if the dialog box returns No</returns>
        DialogResult ShowSaveUnsavedChangesDialog();
    }
}
