using System.Windows;

namespace NORRIRA.ImagePositioning
{
    /// <summary>
    /// The main window: its named content controls are the regions the modules fill.
    /// </summary>
    public partial class Shell : Window
    {
        public Shell()
        {
            this.InitializeComponent();
        }
    }
}
