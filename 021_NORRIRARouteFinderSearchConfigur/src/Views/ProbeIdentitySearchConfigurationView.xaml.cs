/*
 * Probe identity rule editor. The view model is kept as DataContext, and SetRule stores the rule
 * passed through ISearchRuleConfigurator on that model, so constructing with a model, or setting
 * Model, has to come first.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    ///     Interaction logic for ProbeIdentitySearchConfigurationView.xaml
    /// </summary>
    public partial class ProbeIdentitySearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        /// <summary>
        /// With no model given, DataContext can still be inherited from the parent element, and
        /// Model returns it only if its type matches.
        /// </summary>
        public ProbeIdentitySearchConfigurationView()
        {
            InitializeComponent();
        }

        public ProbeIdentitySearchConfigurationView(
            ProbeIdentitySearchConfigurationViewModel model)
        {
            Model = model;
            InitializeComponent();
        }

        public ProbeIdentitySearchConfigurationViewModel Model
        {
            get
            {
                return DataContext as ProbeIdentitySearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }

        public void SetRule(ISearchRule rule)
        {
            // A rule of another type throws InvalidCastException here instead of being stored as
            // null.
            Model.Rule =
                (ProbeIdentitySearchRule)rule;
        }
    }
}
