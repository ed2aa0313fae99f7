using NORRIRA.Windows.PinpointMenuModule.ViewModels;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace NORRIRA.Windows.PinpointMenuModule.Views
{
	/// <summary>
	///     Interaction logic for MenuEditView.xaml
	/// </summary>
	public partial class MenuEditView
	{
		/// <summary>
		///     Gets or sets the model data.
		/// </summary>
		public MenuEditViewModel Model
		{
			get
			{
				return DataContext as MenuEditViewModel;
			}
			set
			{
				DataContext = value;
			}
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="MenuEditView"/> class.
		/// </summary>
		/// <param name="model">The model data.</param>
		public MenuEditView(MenuEditViewModel model)
		{
			Model = model;
			InitializeComponent();
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="MenuEditView"/> class.
		/// </summary>
		public MenuEditView()
		{
			InitializeComponent();
		}
	}
}
