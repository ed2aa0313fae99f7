/*
 * Code-behind for the message text search view, whose DataContext is a
 * MessageContentSearchConfigurationViewModel; SetRule stores a MessageContentSearchRule in that
 * model.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.Views;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;
/// <summary>
///     Interaction logic for MessageTextSearchConfigurationView.xaml
/// </summary>
public partial class MessageTextSearchConfigurationView : ISearchRuleConfigurator
{
    /// <summary>
    /// With this constructor Model stays null until the markup or a caller sets DataContext.
    /// </summary>
    public MessageTextSearchConfigurationView()
    {
        InitializeComponent();
    }
    public MessageTextSearchConfigurationView(MessageContentSearchConfigurationViewModel model)
    {
        Model = model;
        this.InitializeComponent();
    }
    public MessageContentSearchConfigurationViewModel Model
    {
        get
        {
            return this.DataContext as MessageContentSearchConfigurationViewModel;
        }
        set
        {
            this.DataContext = value;
        }
    }
    public void SetRule(ISearchRule rule)
    {
        // Throws InvalidCastException for any non-null rule of another type.
        Model.Rule = (NORRIRA.RouteFinder.Common.SearchRules.MessageContentSearchRule)rule;
    }
}
