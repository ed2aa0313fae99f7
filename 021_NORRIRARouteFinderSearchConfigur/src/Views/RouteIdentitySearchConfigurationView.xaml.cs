/*
 * Code-behind for the route identity search view, whose DataContext is its view model; SetRule
 * places a RouteIdentitySearchRule in that model.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.Views;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;
/// <summary>
///     Interaction logic for RouteIdentitySearchConfigurationView.xaml
/// </summary>
public partial class RouteIdentitySearchConfigurationView : ISearchRuleConfigurator
{
    /// <summary>
    /// Model stays null until the markup or a caller sets DataContext.
    /// </summary>
    public RouteIdentitySearchConfigurationView()
    {
        this.InitializeComponent();
    }
    public RouteIdentitySearchConfigurationView(RouteIdentitySearchConfigurationViewModel model)
    {
        // Assigning the model before InitializeComponent means DataContext is already set while
        // the markup loads.
        Model = model;
        this.InitializeComponent();
    }
    public RouteIdentitySearchConfigurationViewModel Model
    {
        get
        {
            return this.DataContext as RouteIdentitySearchConfigurationViewModel;
        }
        set
        {
            this.DataContext = value;
        }
    }
    public void SetRule(ISearchRule rule)
    {
        // A non-null rule of any other type throws InvalidCastException, and a null Model makes
        // the assignment fail.
        Model.Rule = (NORRIRA.RouteFinder.Common.SearchRules.RouteIdentitySearchRule)rule;
    }
}
