/*
 * WPF user control whose model-taking constructor runs the default one first, so the XAML is
 * loaded before the given view model becomes its DataContext.
 */
using System.Windows.Controls;
using NORRIRA.ImagePositioning.DataEditModule.ViewModels;

namespace NORRIRA.ImagePositioning.DataEditModule.Views
{
    public partial class DataEditView : UserControl
    {
        public DataEditView()
        {
            InitializeComponent();
        }

        public DataEditView(DataEditViewModel model)
            : this()
        {
            // One instance serves both XAML bindings and code-behind; setting Model later does not
            // change DataContext.
            DataContext = Model = model;
        }

        public DataEditViewModel Model
        {
            get;
            set;
        }
    }
}
