using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using NORRIRA.Windows.PinpointMapModule.Views;

namespace NORRIRA.Windows.PinpointMapModule.Models
{
    /// <summary>
    /// The state of the map view: its layers, the size of the viewport, the zoom level and the translation of the layers
    /// (dependency properties, so that panning is animated). Written from the map view model, its user, as it stood
    /// nowhere.
    /// </summary>
    public class MapModel : DependencyObject, INotifyPropertyChanged
    {
        public static readonly DependencyProperty TranslateXProperty =
            DependencyProperty.Register("TranslateX", typeof(double), typeof(MapModel), new PropertyMetadata(0d, OnChanged));

        public static readonly DependencyProperty TranslateYProperty =
            DependencyProperty.Register("TranslateY", typeof(double), typeof(MapModel), new PropertyMetadata(0d, OnChanged));

        private double zoomLevel = 1d;

        private Size viewportSize = Size.Empty;

        public MapModel()
        {
            this.Layers = new ObservableCollection<MapLayerViewBase>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<MapLayerViewBase> Layers { get; private set; }

        public double TranslateX
        {
            get { return (double)this.GetValue(TranslateXProperty); }
            set { this.SetValue(TranslateXProperty, value); }
        }

        public double TranslateY
        {
            get { return (double)this.GetValue(TranslateYProperty); }
            set { this.SetValue(TranslateYProperty, value); }
        }

        /// <summary>Gets or sets the magnification of the layers (1 shows an image pixel as a screen pixel).</summary>
        public double ZoomLevel
        {
            get { return this.zoomLevel; }
            set
            {
                this.zoomLevel = value;
                this.RaisePropertyChanged("ZoomLevel");
            }
        }

        public Size ViewportSize
        {
            get { return this.viewportSize; }
            set
            {
                this.viewportSize = value;
                this.RaisePropertyChanged("ViewportSize");
            }
        }

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MapModel)d).RaisePropertyChanged(e.Property.Name);
        }

        private void RaisePropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// What a map layer reads of the map view: the current translation, zoom level and viewport size of its map.
    /// </summary>
    public class MapParameters
    {
        private readonly MapModel model;

        public MapParameters(MapModel model)
        {
            this.model = model;
        }

        public double TranslateX
        {
            get { return this.model.TranslateX; }
        }

        public double TranslateY
        {
            get { return this.model.TranslateY; }
        }

        public double ZoomLevel
        {
            get { return this.model.ZoomLevel; }
        }

        public Size ViewportSize
        {
            get { return this.model.ViewportSize; }
        }
    }
}
