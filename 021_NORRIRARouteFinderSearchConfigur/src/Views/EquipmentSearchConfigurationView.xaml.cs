/*
 * Equipment search rule editor. The view model is held only as DataContext, and SetRule, the
 * ISearchRuleConfigurator entry point, passes the incoming rule to that view model, so a model
 * must be attached before SetRule is called.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// Interaction logic for EquipmentSearchConfigurationView.xaml
    /// </summary>
    public partial class EquipmentSearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public EquipmentSearchConfigurationView()
        {
            InitializeComponent();
        }

        public EquipmentSearchConfigurationView(
            EquipmentSearchConfigurationViewModel model)
        {
            // Assigned before InitializeComponent, so the elements built from XAML start with this
            // model as their DataContext.
            Model = model;
            InitializeComponent();
        }

        public EquipmentSearchConfigurationViewModel Model
        {
            get
            {
                return DataContext as EquipmentSearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }

        public void SetRule(ISearchRule rule)
        {
            // The explicit cast throws InvalidCastException for any other rule type; a null rule
            // passes through the cast.
            Model.Rule =
                (EquipmentSearchRule)rule;
        }
    }
}
