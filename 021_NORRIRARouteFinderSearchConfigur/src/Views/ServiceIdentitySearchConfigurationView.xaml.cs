/*
 * Service identity rule editor. The view model exists only as DataContext, and SetRule, reached
 * through ISearchRuleConfigurator, stores the rule on that model, so one must be attached, through
 * the constructor or Model, before SetRule runs.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// Interaction logic for ServiceIdentitySearchConfigurationView.xaml
    /// </summary>
    public partial class ServiceIdentitySearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public ServiceIdentitySearchConfigurationView()
        {
            // Leaves DataContext unset locally; Model then reflects whatever the parent element
            // supplies, or null.
            InitializeComponent();
        }

        public ServiceIdentitySearchConfigurationView(
            ServiceIdentitySearchConfigurationViewModel model)
        {
            Model = model;
            InitializeComponent();
        }

        public ServiceIdentitySearchConfigurationViewModel Model
        {
            get
            {
                return DataContext as ServiceIdentitySearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }

        public void SetRule(ISearchRule rule)
        {
            // Any rule that is not a ServiceIdentitySearchRule throws InvalidCastException; null
            // passes the cast unchanged.
            Model.Rule =
                (ServiceIdentitySearchRule)rule;
        }
    }
}
