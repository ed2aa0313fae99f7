/*
 * Options panel for IPsec encryption keys, enabled in every state. Keys are read from
 * IpsecKeyFileReader into the list box on load, edited in place by the add and remove handlers and
 * by dialogs, and saved by rewriting the whole key file with one key per line. AddToListBox is the
 * shared entry point that dialogs use to add a key while skipping case-insensitive duplicates.
 */
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;

namespace NORRIRAOptions 
{
    /// <summary>
    /// Interaction logic for IpsecKeysPanel.xaml
    /// </summary>
    public partial class IpsecKeysPanel : UserControl, IOptionsPanel
    {
        public void LoadSettings()
        {
            // If the reader fails to initialize, the list is left as it is, but the buttons are
            // still updated.
            if (IpsecKeyFileReader.Initialize())
            {
                foreach (string key in IpsecKeyFileReader.EncryptionKeys)
                {
                    KeyListBox.Items.Add(key);
                }
            }

            this.UpdateGui();
        }

        public bool SaveSettings()
        {
            try
            {
                // CreateText replaces the file, so keys removed from the list are gone once saved.
                using(StreamWriter writer = File.CreateText(IpsecKeyFileReader.FilePath))
                {
                    foreach (var item in KeyListBox.Items)
                    {
                        writer.WriteLine(item);
                    }
                }

                return true;
            }
            catch (IOException e)
            {
                Tracer.Write(TraceCategory.Options, TraceEventType.Error, "Could not write file {0} {1}", IpsecKeyFileReader.FilePath, e);
                return false;
            }
        }

        public string PanelName
        {
            get
            {
                return "IPsec Keys";
            }
        }

        public bool EnabledInAllStates
        {
            get
            {
                return true;
            }
        }
        
        public IpsecKeysPanel()
        {
            this.InitializeComponent();
        }

        public static bool AddToListBox(string key, ListBox listBox)
        {
            // Compares ordinally and ignores case, so keys that differ only in letter case count
            // as one, and every item must be a string. Returns true only when the key was added.
            if (!listBox.Items.Cast<string>().Any(item => key.Equals(item, System.StringComparison.OrdinalIgnoreCase)))
            {
                listBox.Items.Add(key);
                return true;
            }

            return false;
        }

        private void UpdateGui()
        {
            RemoveBtn.IsEnabled = KeyListBox.SelectedItems.Count > 0;
            RemoveAllBtn.IsEnabled = KeyListBox.Items.Count > 0;
        }

        private void OnAddKey(object sender, RoutedEventArgs e)
        {
            // The dialog receives the list box and adds keys to it itself. Nothing is read back
            // after it closes.
            AddEncryptionKeyDialog dialog = new AddEncryptionKeyDialog("Enter key", "Add new encryption key", KeyListBox);
            dialog.ShowDialog();
        }

        void OnListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RemoveBtn.IsEnabled = KeyListBox.SelectedItems.Count > 0;
        }

        private void OnRemoveAll(object sender, RoutedEventArgs e)
        {
            KeyListBox.Items.Clear();
        }

        private void OnRemove(object sender, RoutedEventArgs e)
        {
            // Removing one selected item changes the selection, so the loop keeps removing
            // SelectedItem until no item is selected.
            while (KeyListBox.SelectedItems.Count > 0)
            {
                KeyListBox.Items.Remove(KeyListBox.SelectedItem);
            }
        }
    }
}
