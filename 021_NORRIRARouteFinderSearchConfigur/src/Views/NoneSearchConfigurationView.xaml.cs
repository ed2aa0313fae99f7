/*
 * Editor for the empty search rule, built the same way as the other rule views: DataContext holds
 * the view model and SetRule hands the rule to it.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    ///     Interaction logic for NoneSearchConfigurationView.xaml
    /// </summary>
    public partial class NoneSearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public NoneSearchConfigurationView()
        {
            InitializeComponent();
        }

        public NoneSearchConfigurationView(
            NoneSearchConfigurationViewModel model)
        {
            Model = model;
            InitializeComponent();
        }

        public NoneSearchConfigurationViewModel Model
        {
            get
            {
                // Because of 'as', this is null when DataContext is unset or holds another type,
                // including a value inherited from a parent element.
                return DataContext as NoneSearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }

        public void SetRule(ISearchRule rule)
        {
            // Only an EmptySearchRule or null gets past this cast; with no Model attached, the
            // assignment throws NullReferenceException.
            Model.Rule = (EmptySearchRule)rule;
        }
    }
}
