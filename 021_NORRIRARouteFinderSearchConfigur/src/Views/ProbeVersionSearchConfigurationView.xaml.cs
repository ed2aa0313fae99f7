/*
 * Probe version rule editor. Its view model lives in DataContext, and SetRule, called through
 * ISearchRuleConfigurator, writes the rule into that model, which therefore has to be present
 * first.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// Interaction logic for ProbeVersionSearchConfigurationView.xaml
    /// </summary>
    public partial class ProbeVersionSearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public ProbeVersionSearchConfigurationView()
        {
            InitializeComponent();
        }

        public ProbeVersionSearchConfigurationView(
            ProbeVersionSearchConfigurationViewModel model)
        {
            // Set ahead of InitializeComponent so the XAML elements are created with this model
            // already in place.
            Model = model;
            InitializeComponent();
        }

        public ProbeVersionSearchConfigurationViewModel Model
        {
            get{ return DataContext as ProbeVersionSearchConfigurationViewModel; }
            set{ DataContext = value; }
        }

        public void SetRule(ISearchRule rule)
        {
            // Accepts only a ProbeVersionSearchRule or null; any other ISearchRule throws
            // InvalidCastException.
            Model.Rule =
                (ProbeVersionSearchRule)rule;
        }
    }
}
