/*
 * Shows a summary string in a window titled from resources, and serves as its own data context for
 * binding Summary.
 */
using System.Windows;

namespace NORRIRA.ServiceControl.Designer
{
	/// <summary>
	/// Interaction logic for SummaryDialog.xaml
	/// </summary>
	public partial class SummaryDialog : Window
	{
		public SummaryDialog(string summary)
		{
			DataContext = this;
			Title = Properties.Resources.SummaryDialogTitle;
			Summary = summary;
			InitializeComponent();
		}

		public string Summary { get; set; }
	}
}
