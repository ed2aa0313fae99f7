using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using NORRIRA.Windows.Pinpoint.Common.EventTrigger;
using NORRIRA.Windows.PinpointMapModule.ViewModels;

namespace NORRIRA.Windows.PinpointMapModule.Views
{
    /// <summary>
    /// The map: the layers of the map model stacked, scaled by its zoom level and moved by its translation; mouse, key
    /// and size events go to the view model's commands as event information (as the map's event triggers hand them).
    /// Written from the map view model and the module, as the view stood nowhere.
    /// </summary>
    public class MapView : UserControl
    {
        public MapView(MapViewModel viewModel)
        {
            this.DataContext = viewModel;
            this.Focusable = true;
            this.ClipToBounds = true;
            this.Background = Brushes.Transparent;

            var scale = new ScaleTransform();
            BindingOperations.SetBinding(scale, ScaleTransform.ScaleXProperty, new Binding("Model.ZoomLevel"));
            BindingOperations.SetBinding(scale, ScaleTransform.ScaleYProperty, new Binding("Model.ZoomLevel"));
            var translate = new TranslateTransform();
            BindingOperations.SetBinding(translate, TranslateTransform.XProperty, new Binding("Model.TranslateX") { Source = viewModel });
            BindingOperations.SetBinding(translate, TranslateTransform.YProperty, new Binding("Model.TranslateY") { Source = viewModel });
            var transform = new TransformGroup();
            transform.Children.Add(scale);
            transform.Children.Add(translate);

            var layers = new ItemsControl
            {
                ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(Grid))),
                RenderTransform = transform
            };
            layers.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Model.Layers"));
            this.Content = layers;

            this.Loaded += (s, e) => Hand(viewModel.LoadedCommand, s, e);
            this.SizeChanged += (s, e) => Hand(viewModel.SizeChangedCommand, s, e);
            this.MouseDown += (s, e) => Hand(viewModel.MouseDownCommand, s, e);
            this.MouseUp += (s, e) => Hand(viewModel.MouseUpCommand, s, e);
            this.MouseMove += (s, e) => Hand(viewModel.MouseMoveCommand, s, e);
            this.MouseWheel += (s, e) => Hand(viewModel.MouseWheelCommand, s, e);
            this.KeyDown += (s, e) => Hand(viewModel.KeyDownCommand, s, e);
        }

        private static void Hand<T>(ICommand command, object sender, T args) where T : System.EventArgs
        {
            var information = new EventInformation<T> { Sender = sender, EventArgs = args };
            if (command != null && command.CanExecute(information))
            {
                command.Execute(information);
            }
        }
    }
}
