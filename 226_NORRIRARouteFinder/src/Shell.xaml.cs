using System.Windows;

namespace NORRIRA.RouteFinder
{
    /// <summary>
    /// Interaction logic for Shell.xaml
    /// </summary>
    public partial class Shell : Window
    {
        public Shell()
        {
            // Creates the four named region controls, which are null until this runs.
            InitializeComponent();
        }
    }
}
