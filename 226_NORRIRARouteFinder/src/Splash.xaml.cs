using System.Windows;

namespace NORRIRA.RouteFinder
{
    /// <summary>
    /// Interaction logic for Splash.xaml
    /// </summary>
    public partial class Splash : Window
    {
        public Splash()
        {
            // Creates txtLoading from Splash.xaml, which is null until this runs.
            InitializeComponent();
        }
    }
}
