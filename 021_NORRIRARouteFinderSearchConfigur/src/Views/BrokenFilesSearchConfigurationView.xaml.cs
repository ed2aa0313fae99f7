/*
 * Lets a broken-files search rule be edited in a WPF user control: the typed view model sits in
 * the control's DataContext, and SetRule, from ISearchRuleConfigurator, hands it the rule.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    public partial class BrokenFilesSearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public void SetRule(ISearchRule rule)
        {
            // The rule must be a BrokenFilesSearchRule or the cast throws InvalidCastException,
            // and Model must already be non-null or this throws NullReferenceException.
            Model.Rule = (BrokenFilesSearchRule)rule;
        }
        public BrokenFilesSearchConfigurationView()
        {
            InitializeComponent();
        }

        public BrokenFilesSearchConfigurationView(BrokenFilesSearchConfigurationViewModel model)
        {
            Model = model;
            InitializeComponent();
        }

        public BrokenFilesSearchConfigurationViewModel Model
        {
            get
            {
                return DataContext as BrokenFilesSearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }
    }
}
