/*
 * A progress window with file, channel and total bars and a cancel button. Clicking the button, or
 * confirming when the window is closed, disables the button and raises CancelClicked so the owner
 * can stop the running work.
 */
using System;
using System.Windows;

namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// Interaction logic for ProgressDialog.xaml
    /// </summary>
    public partial class ProgressDialog
    {
        #region Constructors (1)

        public ProgressDialog()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Events (1)

        public event EventHandler CancelClicked;

        #endregion Events

        #region Methods (4)

        // Public Methods (2)

        public void SetFileProgress(int percent)
        {
            // A file reaching 100 advances the total bar by one, so the total bar counts completed
            // files rather than holding a percentage.
            FileProgress.Value = percent;
            if (percent == 100)
                ++TotalProgress.Value;
        }

        public void SetChannelProgress(int percent)
        {
            ChannelProgress.Value = percent;
        }

        // Protected Methods (1)

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // While the cancel button is still enabled, closing asks for confirmation. OK cancels
            // as if the button were clicked, and any other answer keeps the window open. Once a
            // cancel has been requested, the window closes without asking.
            if (CancelButton.IsEnabled)
            {
                if (MessageBox.Show(Properties.Resources.ProgressDialogOnClosingThis_will_abort_the_operation__are_you_sure_, Properties.Resources.ProgressDialogOnClosingCancel_operation_, MessageBoxButton.OKCancel, MessageBoxImage.Warning, MessageBoxResult.Cancel) == MessageBoxResult.OK)
                    Button_Click(this, new RoutedEventArgs());
                else
                    e.Cancel = true;
            }
        }

        // Private Methods (1)

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // To avoid double-clicking
            CancelButton.IsEnabled = false;
            // The button is disabled before the event is raised, which also lets a later close of
            // the window skip the confirmation.
            CancelButton.Content = "Canceling...";
            // Subscribers are optional; with none, the button only switches to its canceling
            // state.
            if (CancelClicked != null)
                CancelClicked(sender, e);
        }

        #endregion Methods
    }
}
