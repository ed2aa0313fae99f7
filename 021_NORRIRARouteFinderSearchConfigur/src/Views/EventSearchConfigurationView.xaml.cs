/*
 * Lets an event search rule be configured through a WPF user control whose DataContext holds the
 * typed view model that SetRule fills.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// Interaction logic for EventSearchConfigurationView.xaml
    /// </summary>
    public partial class EventSearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public void SetRule(ISearchRule rule)
        {
            // Requires an EventSearchRule and a non-null Model; it replaces the view model's
            // current rule.
            Model.Rule = (EventSearchRule)rule;
        }

        public EventSearchConfigurationView()
        {
            InitializeComponent();
        }

        public EventSearchConfigurationView(EventSearchConfigurationViewModel model)
        {
            Model = model;
            InitializeComponent();
        }

        public EventSearchConfigurationViewModel Model
        {
            get
            {
                return DataContext as EventSearchConfigurationViewModel;
            }
            set
            {
                // Any object may be stored; the getter then returns null unless it is an
                // EventSearchConfigurationViewModel.
                DataContext = value;
            }
        }
    }
}
