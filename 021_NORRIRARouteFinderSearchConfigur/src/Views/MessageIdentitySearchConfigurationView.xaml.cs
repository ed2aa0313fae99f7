/*
 * Exposes a message identity search rule for editing through a WPF control that keeps its view
 * model in DataContext and receives the rule via SetRule.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// Interaction logic for MessageIdentitySearchConfigurationView.xaml
    /// </summary>
    public partial class MessageIdentitySearchConfigurationView : UserControl, ISearchRuleConfigurator
    {
        public void SetRule(ISearchRule rule)
        {
            // Only a MessageIdentitySearchRule is accepted; other types throw
            // InvalidCastException, and a null Model throws NullReferenceException.
            Model.Rule = (MessageIdentitySearchRule)rule;
        }

        public MessageIdentitySearchConfigurationView()
        {
            InitializeComponent();
        }

        public MessageIdentitySearchConfigurationView(MessageIdentitySearchConfigurationViewModel model)
        {
            // DataContext is assigned before the XAML content exists, so its bindings resolve
            // against this model.
            Model = model;
            InitializeComponent();
        }

        public MessageIdentitySearchConfigurationViewModel Model
        {
            get
            {
                return DataContext as MessageIdentitySearchConfigurationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }
    }
}
