/*
 * Code-behind for the IMSI search view; it can only be built with a view model, which becomes the
 * DataContext, and SetRule passes a rule into that model.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.Views;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;
/// <summary>
///     Interaction logic for ImsiSearchConfigurationView.xaml
/// </summary>
public partial class ImsiSearchConfigurationView : ISearchRuleConfigurator
{
    public ImsiSearchConfigurationView(ImsiSearchConfigurationViewModel model)
    {
        Model = model;
        this.InitializeComponent();
    }
    public ImsiSearchConfigurationViewModel Model
    {
        get
        {
            // Returns null if DataContext has been replaced by an object of another type.
            return this.DataContext as ImsiSearchConfigurationViewModel;
        }
        set
        {
            this.DataContext = value;
        }
    }
    public void SetRule(ISearchRule rule)
    {
        Model.Rule = (NORRIRA.RouteFinder.Common.SearchRules.ImsiSearchRule)rule;
    }
}
