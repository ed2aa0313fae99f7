/*
 * Collects one key in a text box bound to ResponseText and validates it on every set, so the Add
 * button is enabled only while the key is valid. Add passes the key to IpsecKeysPanel.AddToListBox
 * for the list box the caller supplied, warns on a duplicate, and then empties the box. The
 * Advanced button hands the same title and list box to AdvancedAddEncryptionKeyDialog, closing
 * this dialog first.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using NORRIRA.DataModel;

namespace NORRIRAOptions
{
    public partial class AddEncryptionKeyDialog : INotifyPropertyChanged
    {
        private string response;
        private readonly System.Windows.Controls.ListBox keyListBox;
        public event PropertyChangedEventHandler PropertyChanged;

        public AddEncryptionKeyDialog(string question, string title, System.Windows.Controls.ListBox keyListBox)
        {
            // Loaded fires only once the window is shown, so the response box can take focus then
            // rather than during construction.
            Loaded += OnPromptDialogLoaded;
            InitializeComponent();
            TxtQuestion.Text = question;
            Title = title;
            // An empty response has not been validated yet, so Add starts disabled.
            BtnAdd.IsEnabled = false;
            DataContext = this;
            this.keyListBox = keyListBox;
        }

        public string ResponseText
        {
            get { return response; }
            set
            {
                string s = value;
                // ValidateKey takes the text by ref and may rewrite it, so the stored value is
                // that possibly changed string, and its result alone decides whether Add is
                // enabled.
                BtnAdd.IsEnabled = IpsecKeyFileReader.ValidateKey(ref s);
                response = s;
                RaisePropertyChanged("ResponseText");
            }
        }

        private void OnPromptDialogLoaded(object sender, RoutedEventArgs e)
        {
            TxtResponse.Focus();
        }

        private void OnBtnAddClick(object sender, RoutedEventArgs e)
        {
            if (!IpsecKeysPanel.AddToListBox(ResponseText, keyListBox))
            {
                MessageBox.Show(this, "The key was already present and was not added", "Duplicate detected", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            // The box is cleared whether or not the key was added.
            ClearTextboxNicely();
        }

        private void ClearTextboxNicely()
        {
            // The first validation rule is detached while the box is cleared, so the empty text is
            // not checked by it, and is then put back.
            Binding binding = BindingOperations.GetBinding(TxtResponse, TextBox.TextProperty);
            var validationRule = binding != null ? binding.ValidationRules.FirstOrDefault() : null;
            if (binding != null) binding.ValidationRules.Clear();

            TxtResponse.Clear();

            if (binding != null && validationRule != null)
            {
                binding.ValidationRules.Add(validationRule);
            }
        }

        private void OnBtnCloseClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void TextBoxError(object sender, ValidationErrorEventArgs e)
        {
            // A validation error disables Add, because a rejected value may never reach the
            // ResponseText setter.
            BtnAdd.IsEnabled = false;
        }

        private void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void OnAdvancedClick(object sender, RoutedEventArgs e)
        {
            // The new dialog writes into the same list box; this one closes before the new one is
            // shown modally.
            var advancedAddEncryptionKeyDialog = new AdvancedAddEncryptionKeyDialog(Title, keyListBox);
            Close();
            advancedAddEncryptionKeyDialog.ShowDialog();
        }
    }
}
