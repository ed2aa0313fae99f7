/*
 * A dialog asking for a snippet name and description. The name box binds to a
 * SnippetNameValidator, whose FilePath becomes FileName, and the description box binds to the
 * dialog's own Description. Setting DialogResult on OK closes a dialog opened with ShowDialog;
 * callers then read FileName and Description.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace NORRIRA.ServiceControl.Designer
{
    /// <summary>
    /// Interaction logic for SaveSnippetDialog.xaml
    /// </summary>
    public partial class SaveSnippetDialog : Window
    {
        private SnippetNameValidator m_snippetNameValidator;

        public SaveSnippetDialog()
        {
            InitializeComponent();

            m_snippetNameValidator = new SnippetNameValidator();
            this.m_nameBox.DataContext = m_snippetNameValidator;
            this.m_descriptionBox.DataContext = this;
            this.ShowInTaskbar = false;
            // Focus goes to the name box, so typing can start at once.
            this.m_nameBox.Focus();
        }

        public String FileName { get { return this.m_snippetNameValidator.FilePath; } }

        private String m_description;
        public String Description { get { return m_description; } set { m_description = value; } }

        private void OnOkButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
