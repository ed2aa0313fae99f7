using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using NORRIRA.Windows.PinpointMapModule.Controls;
using NORRIRA.Windows.PinpointMapModule.Converters;
using NORRIRA.Windows.PinpointMapModule.ViewModels;

namespace NORRIRA.Windows.PinpointMapModule.Views
{
    // The map's layers, written from the map view model that stacks them (their XAML stood nowhere); each shows its
    // layer model: the layout plan's image, the measured information elements, and the route's waypoints.

    /// <summary>The image of the selected layout plan.</summary>
    public class ImageMapLayer : MapLayerViewBase
    {
        public ImageMapLayer(ImageMapLayerViewModel model)
            : base(model)
        {
            var image = new Image { Stretch = Stretch.None, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
            image.SetBinding(Image.SourceProperty, new Binding("Model.SelectedLayoutPlan") { Converter = new LayoutPlanToImageConverter() });
            this.Content = image;
        }
    }

    /// <summary>The information elements measured along the route, drawn at their positions.</summary>
    public class InformationElementMapLayer : MapLayerViewBase
    {
        public InformationElementMapLayer(InformationElementMapLayerViewModel model)
            : base(model)
        {
            var visuals = new InformationElementVisualCollection();
            visuals.SetBinding(InformationElementVisualCollection.ItemsSourceProperty, new Binding("Model.InformationElements"));
            this.Content = visuals;
        }
    }

    /// <summary>The waypoints of the selected route, each a pin at its pixel position.</summary>
    public class PinpointMapLayer : MapLayerViewBase
    {
        public PinpointMapLayer(PinpointMapLayerViewModel model)
            : base(model)
        {
            Size pin = PinpointMapLayerViewModel.PinSize;
            var pinFactory = new FrameworkElementFactory(typeof(Ellipse));
            pinFactory.SetValue(Shape.FillProperty, Brushes.Red);
            pinFactory.SetValue(FrameworkElement.WidthProperty, pin.Width / 2);
            pinFactory.SetValue(FrameworkElement.HeightProperty, pin.Height / 2);
            pinFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(-pin.Width / 4, -pin.Height / 4, 0, 0));

            var itemStyle = new Style(typeof(ContentPresenter));
            itemStyle.Setters.Add(new Setter(Canvas.LeftProperty, new Binding("PosX")));
            itemStyle.Setters.Add(new Setter(Canvas.TopProperty, new Binding("PosY")));

            var waypoints = new ItemsControl
            {
                ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(Canvas))),
                ItemTemplate = new DataTemplate { VisualTree = pinFactory },
                ItemContainerStyle = itemStyle
            };
            waypoints.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Model.SelectedRoute.Waypoints"));
            this.Content = waypoints;
        }
    }
}
