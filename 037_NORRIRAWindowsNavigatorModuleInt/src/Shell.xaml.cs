using System.Windows.Controls;

namespace NORRIRA.Windows.NavigatorModuleIntegration
{
	/// <summary>
	/// Interaction logic for Shell.xaml
	/// </summary>
	public partial class Shell : UserControl
	{
		public Shell()
		{
			InitializeComponent();
		}
	}
}
