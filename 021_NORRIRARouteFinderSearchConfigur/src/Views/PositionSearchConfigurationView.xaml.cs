/*
 * Lets the user draw a rectangular search area on the map and passes its corners to the view model
 * as map locations. Pressing the left button while holding left Ctrl records the start point in
 * the model. Moving the mouse with Ctrl held updates the model's width and height. Releasing the
 * button converts the four corners through MainMap and hands them to SetPoints, so the model holds
 * the drawing state that the three handlers share.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.Views;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;
/// <summary>
///     Interaction logic for PositionSearchConfigurationView.xaml
/// </summary>
public partial class PositionSearchConfigurationView : ISearchRuleConfigurator
{
    /// <summary>
    /// True only between a Ctrl+left press and the next left release; the move and release handlers
    /// act only while it is set.
    /// </summary>
    private bool rectStarted = false;
    public void SetRule(ISearchRule rule)
    {
        Model.Rule = (NORRIRA.RouteFinder.Common.SearchRules.PositionSearchRule)rule;
    }
    public PositionSearchConfigurationView()
    {
        InitializeComponent();
    }
    public PositionSearchConfigurationView(PositionSearchConfigurationViewModel model)
    {
        Model = model;
        this.InitializeComponent();
    }
    public PositionSearchConfigurationViewModel Model
    {
        get
        {
            return this.DataContext as PositionSearchConfigurationViewModel;
        }
        set
        {
            DataContext = value;
        }
    }
    private void GridPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        if (Keyboard.IsKeyDown(Key.LeftCtrl))
        {
            Point currentPoint = e.GetPosition(this);
            Model.AreaBeginX = currentPoint.X;
            Model.AreaBeginY = currentPoint.Y;
            rectStarted = true;
            // Marking the preview event handled keeps the press from going on to the bubbling
            // MouseLeftButtonDown on elements such as the map.
            e.Handled = true;
        }
    }
    private void GridPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
        if (!rectStarted)
        {
            return;
        }
        // The release completes the rectangle even if Ctrl was let go first, using the size from
        // the last move made while Ctrl was held.
        rectStarted = false;
        // Corners run clockwise from the start point: a start of (100, 50) with width 60 and
        // height 40 gives (100,50), (160,50), (160,90), (100,90); negative sizes from dragging up
        // or left give the same rectangle.
        var polyPoints = new List<Point>
                                                 {
                                                     new Point(
Model.AreaBeginX,
Model.AreaBeginY),
                                                     new Point(
Model.AreaBeginX + Model.AreaWidth,
Model.AreaBeginY),
                                                     new Point(
Model.AreaBeginX + Model.AreaWidth,
Model.AreaBeginY + Model.AreaHeight),
                                                     new Point(
Model.AreaBeginX,
Model.AreaBeginY + Model.AreaHeight)
                                                 };
        // Each viewport point becomes a map location; ToList runs the deferred conversion at once.
        var points = polyPoints.Select(MainMap.ViewportPointToLocation);
        Model.SetPoints(points.ToList());
    }
    private void GridPreviewMouseMove(object sender, MouseEventArgs e)
    {
        if (rectStarted && Keyboard.IsKeyDown(Key.LeftCtrl))
        {
            Point currentPoint = e.GetPosition(this);
            Model.AreaWidth = currentPoint.X - Model.AreaBeginX;
            Model.AreaHeight = currentPoint.Y - Model.AreaBeginY;
            e.Handled = true;
        }
    }
}
