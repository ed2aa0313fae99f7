using System.Windows;

namespace RouteDiary
{
    /// <summary>
    /// Interaction logic for Shell.xaml
    /// </summary>
    public partial class Shell
	{
		/// <summary>
		/// Main window resolved from the container; its named content controls host the modules.
		/// </summary>
		public Shell()
		{
			this.InitializeComponent();
		}
	}
}
