namespace NORRIRA.RouteUtility
{
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// Interaction logic for LogfileDecryptionResult.xaml
    /// </summary>
    public partial class LogfileDecryptionResult : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogfileDecryptionResult"/> class.
        /// </summary>
        public LogfileDecryptionResult()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the supplied results in the underlying data grid.
        /// </summary>
        /// <param name="results">The results.</param>
        public void SetResults(List<ProcessResult> results)
        {
            // The grid generates its columns from ProcessResult properties. A List raises no
            // change notifications, so items added later only appear after ItemsSource is set
            // again.
            resultGrid.ItemsSource = results;
        }
    }
}
