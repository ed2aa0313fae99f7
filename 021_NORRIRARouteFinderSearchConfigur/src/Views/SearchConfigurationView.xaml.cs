/*
 * Holds a SearchConfigurationViewModel as its DataContext; unlike the rule views beside it, it
 * does not implement ISearchRuleConfigurator and takes no rule.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// Interaction logic for SearchConfigurationView.xaml
    /// </summary>
    public partial class SearchConfigurationView : UserControl
    {
        public SearchConfigurationView(
            SearchConfigurationViewModel model)
        {
            // Assigned before InitializeComponent, so elements built from XAML see this model from
            // the start.
            Model = model;
            InitializeComponent();
        }

        public SearchConfigurationView()
        {
            InitializeComponent();
        }

        public SearchConfigurationViewModel Model
        {
            get
            {
                // Returns null when DataContext is unset or is not a SearchConfigurationViewModel.
                return DataContext as SearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }
    }
}
