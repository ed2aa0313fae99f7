using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using NORRIRA.Windows.PinpointMenuModule.ViewModels;

namespace NORRIRA.Windows.PinpointMenuModule.Views
{
	/// <summary>
	///     Interaction logic for MenuActiveView.xaml
	/// </summary>
	public partial class MenuActiveView
	{
		/// <summary>
		///     Gets or sets the model data.
		/// </summary>
		public MenuActiveViewModel Model
		{
			get
			{
				return DataContext as MenuActiveViewModel;
			}
			set
			{
				DataContext = value;
			}
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="MenuActiveView"/> class.
		/// </summary>
		/// <param name="model">The model data.</param>
		public MenuActiveView(MenuActiveViewModel model)
		{
			Model = model;

			Dispatcher.Invoke(() =>
			{
				Model.UiScheduler = System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext();
			});

			InitializeComponent();
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="MenuActiveView"/> class.
		/// </summary>
		public MenuActiveView()
		{
			InitializeComponent();
		}
	}
}
