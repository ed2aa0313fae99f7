/*
 * Source search rule editor. DataContext carries the view model, and SetRule, the
 * ISearchRuleConfigurator call, forwards the rule to it, so the model must be set before a rule
 * arrives.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// Interaction logic for SourceSearchConfigurationView.xaml
    /// </summary>
    public partial class SourceSearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public SourceSearchConfigurationView()
        {
            InitializeComponent();
        }

        public SourceSearchConfigurationView(
            SourceSearchConfigurationViewModel model)
        {
            // Placed before InitializeComponent so the XAML elements are created with this model
            // as DataContext.
            Model = model;
            InitializeComponent();
        }

        public SourceSearchConfigurationViewModel Model
        {
            get
            {
                return DataContext as SourceSearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }

        public void SetRule(ISearchRule rule)
        {
            // A mismatched rule type throws InvalidCastException; if no Model is attached, the
            // assignment throws NullReferenceException.
            Model.Rule = (SourceSearchRule) rule;
        }
    }
}
