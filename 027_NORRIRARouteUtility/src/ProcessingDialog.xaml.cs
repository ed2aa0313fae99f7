namespace NORRIRA.RouteUtility
{
    using System.Windows;

    /// <summary>
    /// The progress dialog used in Route Utility
    /// </summary>
    public partial class ProcessingDialog : Window
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the ProcessingDialog class
        /// </summary>
        public ProcessingDialog()
        {
            // The XAML holds only an empty grid, so this window has no content of its own.
            this.InitializeComponent();
        }        
        #endregion
    }
}
