/*
 * Code-behind for the equipment label search view: its DataContext serves as the view model, and
 * SetRule hands an incoming rule to that model.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.Views;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;
/// <summary>
///     Interaction logic for EquipmentLabelSearchConfigurationView.xaml
/// </summary>
public partial class EquipmentLabelSearchConfigurationView : ISearchRuleConfigurator
{
    /// <summary>
    /// Leaves DataContext to the markup or a later Model assignment; until one is set, Model
    /// returns null.
    /// </summary>
    public EquipmentLabelSearchConfigurationView()
    {
        InitializeComponent();
    }
    public EquipmentLabelSearchConfigurationView(EquipmentLabelSearchConfigurationViewModel model)
    {
        Model = model;
        this.InitializeComponent();
    }
    public EquipmentLabelSearchConfigurationViewModel Model
    {
        get
        {
            return this.DataContext as EquipmentLabelSearchConfigurationViewModel;
        }
        set
        {
            this.DataContext = value;
        }
    }
    public void SetRule(ISearchRule rule)
    {
        // The cast throws InvalidCastException unless rule is an EquipmentLabelSearchRule or null,
        // and the assignment fails when Model is null.
        Model.Rule = (NORRIRA.RouteFinder.Common.SearchRules.EquipmentLabelSearchRule)rule;
    }
}
