/*
 * Edits an information-element identity search rule in a WPF control; the view model lives in
 * DataContext, and SetRule passes it the rule.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// Interaction logic for InformationElementIdentitySearchConfigurationView.xaml
    /// </summary>
    public partial class InformationElementIdentitySearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public void SetRule(ISearchRule rule)
        {
            // The cast throws InvalidCastException for other rule types, and a null Model gives
            // NullReferenceException.
            Model.Rule = (InformationElementIdentitySearchRule)rule;
        }

        public InformationElementIdentitySearchConfigurationView()
        {
            InitializeComponent();
        }

        public InformationElementIdentitySearchConfigurationView(
            InformationElementIdentitySearchConfigurationViewModel model)
        {
            // Set before InitializeComponent so the XAML children inherit the model when they are
            // created.
            Model = model;
            InitializeComponent();
        }

        public InformationElementIdentitySearchConfigurationViewModel Model
        {
            get
            {
                // An "as" cast, so a DataContext of another type yields null.
                return DataContext as InformationElementIdentitySearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }
    }
}
