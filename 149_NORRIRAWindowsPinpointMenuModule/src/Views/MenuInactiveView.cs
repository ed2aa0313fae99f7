using NORRIRA.Windows.PinpointMenuModule.ViewModels;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Markup;

namespace NORRIRA.Windows.PinpointMenuModule.Views
{
	/// <summary>
	///     Interaction logic for MenuInactiveView.xaml
	/// </summary>
	public partial class MenuInactiveView
	{
		/// <summary>
		///     Gets or sets the model data.
		/// </summary>
		public MenuInactiveViewModel Model
		{
			get
			{
				return DataContext as MenuInactiveViewModel;
			}
			set
			{
				DataContext = value;
			}
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="MenuInactiveView"/> class.
		/// </summary>
		/// <param name="model">The model data.</param>
		public MenuInactiveView(MenuInactiveViewModel model)
		{
			Model = model;
			InitializeComponent();
		}
	}
}
