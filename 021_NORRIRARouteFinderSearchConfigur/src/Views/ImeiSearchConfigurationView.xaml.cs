/*
 * Code-behind for the IMEI search view, whose DataContext is its view model; SetRule stores an
 * ImeiSearchRule in that model.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.Views;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;
/// <summary>
///     Interaction logic for ImeiSearchConfigurationView.xaml
/// </summary>
public partial class ImeiSearchConfigurationView : ISearchRuleConfigurator
{
    public ImeiSearchConfigurationView()
    {
        this.InitializeComponent();
    }
    public ImeiSearchConfigurationView(ImeiSearchConfigurationViewModel model)
    {
        // DataContext is assigned before InitializeComponent, so it is already in place while the
        // markup loads.
        Model = model;
        this.InitializeComponent();
    }
    public ImeiSearchConfigurationViewModel Model
    {
        get
        {
            return this.DataContext as ImeiSearchConfigurationViewModel;
        }
        set
        {
            this.DataContext = value;
        }
    }
    public void SetRule(ISearchRule rule)
    {
        // Throws InvalidCastException for any non-null rule that is not an ImeiSearchRule.
        Model.Rule = (NORRIRA.RouteFinder.Common.SearchRules.ImeiSearchRule)rule;
    }
}
