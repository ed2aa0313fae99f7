/*
 * Shows a date-time search rule for editing: a typed view model is kept in DataContext, and
 * SetRule passes the rule to it.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    public partial class DateTimeSearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public void SetRule(ISearchRule rule)
        {
            Model.Rule = (DateTimeSearchRule)rule;
        }
        public DateTimeSearchConfigurationView()
        {
            InitializeComponent();
        }
        public DateTimeSearchConfigurationView(DateTimeSearchConfigurationViewModel model)
        {
            // The model goes into DataContext before the XAML content is built, so child elements
            // inherit it from the start.
            Model = model;
            InitializeComponent();
        }

        public DateTimeSearchConfigurationViewModel Model
        {
            get
            {
                // Null when DataContext is empty or holds another type, for example after the
                // parameterless constructor if nothing inherited or set it.
                return DataContext as DateTimeSearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }
    }
}
