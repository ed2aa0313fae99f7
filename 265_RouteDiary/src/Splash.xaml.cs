using System.Windows;

namespace RouteDiary
{
    /// <summary>
    /// Interaction logic for Splash.xaml
    /// </summary>
    public partial class Splash
	{
		/// <summary>
		/// Shown by the bootstrapper during startup and closed once the shell is shown.
		/// </summary>
		public Splash()
		{
			this.InitializeComponent();
		}
	}
}
