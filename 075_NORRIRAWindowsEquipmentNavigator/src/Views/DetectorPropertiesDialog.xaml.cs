/*
 * Dialog whose bindings work on the caller's container, titled and sized by the caller, and which
 * asks that container to save when OK is clicked.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using NORRIRA.Windows.EquipmentNavigatorModule.Services;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Views
{
    /// <summary>
    /// Interaction logic for DetectorPropertiesDialog.xaml
    /// </summary>
    public partial class DetectorPropertiesDialog : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        private IConfigurableContainer m_model;
        public DetectorPropertiesDialog(string caption, IConfigurableContainer itemsModel, Size windowSize)
        {
            InitializeComponent();
            // The same object serves as binding source and save target, so edits made through
            // bindings are what Save persists.
            DataContext = m_model = itemsModel;
            this.Title = caption;
            this.Width = windowSize.Width;
            this.Height = windowSize.Height;
        }

        #region Event Handlers

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Save runs before Close; in this class, closing any other way skips it.
            m_model.Save();
            Close();
        }
        #endregion
    }
}
