/*
 * Wraps the WinForms open and save file dialogs and message boxes, each shown modally over the
 * window given to the constructor. Both file dialogs go through the virtual ShowFileDialog, so a
 * subclass can replace the real dialog and return a chosen DialogResult. File dialogs return the
 * chosen path, or an empty string when the user does not confirm with OK. The start-recording
 * dialog proposes a file name built from the building, layout plan and route currently selected in
 * the indoor data storage, with unwanted characters stripped.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRIRA.Windows.Pinpoint.Common.Models;

namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    public class DialogService : IDialogService
    {
        /// <summary>
        /// Callers should test the result for an empty string rather than null, because cancelling
        /// leaves the initial empty value.
        /// </summary>
        public string ShowOpenDialog()
        {
            string fileName = string.Empty;

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = Properties.Resources.StringOpenFileDialog;
                dlg.Filter = Properties.Resources.StringOpenFileDialogFilter;
                // Routed through ShowFileDialog instead of calling ShowDialog directly, so an
                // override also covers this dialog.
                if (ShowFileDialog(dlg) == DialogResult.OK)
                {
                    fileName = dlg.FileName;
                }
            }

            return fileName;
        }

        public string ShowStartRecordingDialog()
        {
            // The suggestion is built when this is called, so it reflects the selection at that
            // moment.
            return this.ShowSaveFileDialog(Properties.Resources.StringStartRecordingDialog, Properties.Resources.StringStartRecordingDialogFilter, this.CreateFileNameSuggestion());
        }

        public string ShowSaveFileDialog(string fileName)
        {
            return ShowSaveFileDialog(Properties.Resources.StringSaveFileDialog, Properties.Resources.StringSaveFileDialogFilter, fileName);
        }

        public void ShowErrorDialog(string errorMessage)
        {
            MessageBox.Show(mainWindow, errorMessage, Properties.Resources.StringError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowInformationDialog(string message)
        {
            MessageBox.Show(mainWindow, message, Properties.Resources.StringInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public bool ShowQuestionDialog(string question)
        {
            DialogResult result = MessageBox.Show(mainWindow, question, Properties.Resources.StringQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            return result == DialogResult.Yes;
        }

        public bool ShowQuitDialog()
        {
            DialogResult result = MessageBox.Show(mainWindow, Properties.Resources.StringQuitPinpointing, Properties.Resources.StringQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            return result == DialogResult.Yes;
        }

        /// <summary>
        /// Returns the raw DialogResult, Yes or No, instead of a bool, leaving the caller to decide
        /// what each answer means.
        /// </summary>
        public DialogResult ShowSaveUnsavedChangesDialog()
        {
            return MessageBox.Show(mainWindow, Properties.Resources.StringSaveChanges, Properties.Resources.StringInformation, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Default behaviour shows the dialog modally, owned by the main window.
        /// </summary>
        protected virtual DialogResult ShowFileDialog(FileDialog fileDialog)
        {
            return fileDialog.ShowDialog(mainWindow);
        }

        public DialogService(IWin32Window mainWindow, IIndoorDataStorage indoorDataStorage)
        {
            this.mainWindow = mainWindow;
            this.indoorDataStorage = indoorDataStorage;
        }

        /// <summary>
        /// For example, "Main/Hall_Floor 1_Route:A" becomes "MainHall_Floor 1_RouteA", because the
        /// slash and colon are outside the allowed set.
        /// </summary>
        private static string FilterSuggestion(string rawSuggestion)
        {
            return validCharsRegex.Replace(rawSuggestion, string.Empty);
        }

        /// <summary>
        /// The given fileName is preselected in the dialog; the result is empty unless the user
        /// confirms with OK.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter, string fileName)
        {
            string saveFileName = string.Empty;

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = title;
                dlg.Filter = filter;
                dlg.FileName = fileName;

                if (ShowFileDialog(dlg) == DialogResult.OK)
                {
                    saveFileName = dlg.FileName;
                }
            }

            return saveFileName;
        }

        private string CreateFileNameSuggestion()
        {
            // Each part falls back to a fixed placeholder when nothing is selected or the selected
            // item's name is null or empty.
            string buildingName = this.indoorDataStorage.SelectedBuilding != null && !string.IsNullOrEmpty(this.indoorDataStorage.SelectedBuilding.Name) ? this.indoorDataStorage.SelectedBuilding.Name : "UnknownBuilding";
            string layoutName = this.indoorDataStorage.SelectedLayoutPlan != null && !string.IsNullOrEmpty(this.indoorDataStorage.SelectedLayoutPlan.Name) ? this.indoorDataStorage.SelectedLayoutPlan.Name : "UnknownLayout";
            string routeName = this.indoorDataStorage.SelectedRoute != null && !string.IsNullOrEmpty(this.indoorDataStorage.SelectedRoute.Name) ? this.indoorDataStorage.SelectedRoute.Name : "UnknownRoute";

            // Invariant culture keeps the joined name independent of the user's locale settings.
            string rawName = string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2}", buildingName, layoutName, routeName);

            return FilterSuggestion(rawName);
        }

        private IWin32Window mainWindow;
        private IIndoorDataStorage indoorDataStorage;
        /// <summary>
        /// The class is negated, so Replace removes every character that is not a word character or
        /// one of the listed symbols or a space.
        /// </summary>
        private static Regex validCharsRegex = new Regex(
            @"[^\w0-9\^&\'@\{\}\[\],$=\!\-#\(\)%\.\+\~_ ]",
            RegexOptions.Compiled | RegexOptions.IgnoreCase);
    }
}
