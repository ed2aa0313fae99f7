/*
 * Presents an error-cause identity search rule in a WPF control; the constructor or the Model
 * setter stores the view model in DataContext, and SetRule later gives that model the rule to
 * edit.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// Interaction logic for ErrorCauseIdentitySearchConfigurationView.xaml
    /// </summary>
    public partial class ErrorCauseIdentitySearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        /// <summary>
        /// Model stays null here until DataContext is set or inherited as an
        /// ErrorCauseIdentitySearchConfigurationViewModel.
        /// </summary>
        public ErrorCauseIdentitySearchConfigurationView()
        {
            InitializeComponent();
        }

        public ErrorCauseIdentitySearchConfigurationView(ErrorCauseIdentitySearchConfigurationViewModel model)
        {
            Model = model;
            InitializeComponent();
        }

        public ErrorCauseIdentitySearchConfigurationViewModel Model
        {
            get
            {
                return DataContext as ErrorCauseIdentitySearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }

        public void SetRule(ISearchRule rule)
        {
            // Throws InvalidCastException for any other rule type, and NullReferenceException if
            // Model is still null.
            Model.Rule = (ErrorCauseIdentitySearchRule)rule;
        }
    }
}
