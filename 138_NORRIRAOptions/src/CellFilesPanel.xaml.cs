/*
 * Manages the set of cell files. The list box holds the file paths, and the cell file handler,
 * resolved in LoadSettings, holds what was parsed from them. Every add or remove edits the list
 * box and then hands the whole list back to the handler for a full reload. UpdateGui then
 * refreshes the file, cell and error counts and the button states. LoadSettings must run before
 * any other handler here, since they all use the resolved handler.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using NORRIRA.Configuration;
using NORRIRA.Integration.Base;
using NORRIRA.Business;
using NORRIRA.Domain.CellFileHandler;

namespace NORRIRAOptions 
{
    public partial class CellFilesPanel : System.Windows.Controls.UserControl, IOptionsPanel
    {
        /// <summary>
        /// Assigned only in LoadSettings and null before that.
        /// </summary>
        private ICellFileHandler cellFileHandler;

        public void LoadSettings()
        {
            cellFileHandler = DomainResolver.Instance.Resolve<ICellFileHandler>();
            
            loadedCellFilesListBox.Items.Clear();
            foreach (string filename in cellFileHandler.LoadedCellFiles)
            {
                loadedCellFilesListBox.Items.Add(filename);
            }

            UpdateGui();
        }

        public bool SaveSettings()
        {
            // There is nothing to persist here; the handler already reflects the list after every
            // change.
            return true;
        }

        public string PanelName
        {
            get
            {
                return "Cell Files";
            }
        }

        public bool EnabledInAllStates
        {
            get
            {
                return false;
            }
        }
        
        public CellFilesPanel()
        {
            this.InitializeComponent();
        }

        private void LoadCellFiles()
        {
            // The list box is the source of truth. The full list is reloaded each time, not only
            // the files that changed.
            List<string> filenames = loadedCellFilesListBox.Items.Cast<string>().ToList();

            string applicationPath = FileLocator.Instance.ApplicationPath;
            // The schema folder sits beside the application folder, under the name XML Schema.
            string schemaLocation = Path.Combine(applicationPath, @"..\XML Schema");

            // The current culture's currency decimal separator is passed to the handler together
            // with the file list and the schema folder.
            cellFileHandler.LoadCellFiles(filenames, CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, schemaLocation);
            UpdateGui();
        }

        private void UpdateGui()
        {
            loadedFilesLbl.Content = cellFileHandler.LoadedCellFiles.Count.ToString(CultureInfo.InvariantCulture);

            // The links that open the detail dialogs are enabled only when there is something to
            // show.
            cellsLink.IsEnabled = cellFileHandler.LoadedCells.Count > 0;
            cellsLinkText.Text = cellFileHandler.LoadedCells.Count.ToString(CultureInfo.InvariantCulture);

            errorsLink.IsEnabled = cellFileHandler.Errors.Count > 0;
            errorsLinkText.Text = cellFileHandler.Errors.Count.ToString(CultureInfo.InvariantCulture);

            removeBtn.IsEnabled = loadedCellFilesListBox.SelectedItems.Count > 0;
            removeAllBtn.IsEnabled = loadedCellFilesListBox.Items.Count > 0;
        }

        private void OnAddCellfiles(object sender, RoutedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Title = Properties.Resources.SelectCellfiles;
                dialog.Filter = Properties.Resources.CellfilesFilter;

                DialogResult result = dialog.ShowDialog(this.GetIWin32Window());

                // Cancelling leaves the list untouched and skips the reload.
                if (result != DialogResult.OK)
                {
                    return;
                }

                foreach (string filename in dialog.FileNames)
                {
                    loadedCellFilesListBox.Items.Add(filename);
                }
            }

            this.LoadCellFiles();
        }

        private void OnCellsClick(object sender, RoutedEventArgs e)
        {
            CellFileDataDialog dialog = new CellFileDataDialog();
            dialog.FillTable(cellFileHandler.LoadedCells);
            dialog.ShowDialog();
        }

        private void OnErrorsClick(object sender, RoutedEventArgs e)
        {
            CellFileDataDialog dialog = new CellFileDataDialog();
            dialog.FillTable(cellFileHandler.Errors);
            dialog.ShowDialog();
        }

        void OnListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the Remove button depends on the selection; the counts change only after a
            // reload.
            removeBtn.IsEnabled = loadedCellFilesListBox.SelectedItems.Count > 0;
        }

        private void OnRemoveAll(object sender, RoutedEventArgs e)
        {
            loadedCellFilesListBox.Items.Clear();
            this.LoadCellFiles();
        }

        private void OnRemove(object sender, RoutedEventArgs e)
        {
            // Removing one selected item changes the selection, so the loop removes SelectedItem
            // until nothing remains selected.
            while (loadedCellFilesListBox.SelectedItems.Count > 0)
            {
                loadedCellFilesListBox.Items.Remove(loadedCellFilesListBox.SelectedItem);
            }

            this.LoadCellFiles();
        }
    }
}
