namespace NORRIRA.Windows.PinpointMapModule.ViewModels
{
    using System.Windows;
    using System.Windows.Input;
    using NORRIRA.Windows.Pinpoint.Common.Models;
    using NORRIRA.Windows.PinpointMapModule.Models;

    /// <summary>
    /// Base class for different layers in the indoor map.
    /// </summary>
    public class MapLayerBase : DependencyObject
    {

        public static readonly DependencyProperty VisibleProperty = DependencyProperty.Register("Visible", typeof(bool), typeof(MapLayerBase));

        private string layerName;

        private Rect boundary;

        private MapParameters mapParameters;

        /// <summary>
        /// Construct an instance of a MapLayerBase class.
        /// </summary>
        public MapLayerBase()
        {
            Visible = true;
        }

        /// <summary>
        /// Gets and sets whether the map layer is visible.
        /// </summary>
        public bool Visible
        {
            get
            {
                return (bool)GetValue(VisibleProperty);
            }
            set
            {
                SetValue(VisibleProperty, value);
            }
        }
        /// <summary>
        /// Gets and sets the name of the map layer.
        /// </summary>
        public string LayerName
        {
            get
            {
                return layerName;
            }
            protected set
            {
                layerName = value;
            }
        }

        /// <summary>
        /// Gets and sets the bounding box of the map layer.
        /// </summary>
        public Rect BoundingBox
        {
            get
            {
                return boundary;
            }
            protected set
            {
                boundary = value;
            }
        }

        /// <summary>
        /// Gets and sets the parameters describing the map view.
        /// </summary>
        public MapParameters MapParameters
        {
            get
            {
                return mapParameters;
            }
            set
            {
                mapParameters = value;    
            }
        }

        /// <summary>
        /// Handles a mouse down event on the map.
        /// </summary>
        internal virtual void OnMouseDown(MouseButtonEventArgs e) { }

        /// <summary>
        /// Handles a mouse up event on the map.
        /// </summary>
        internal virtual void OnMouseUp(MouseButtonEventArgs e) { }

        /// <summary>
        /// Handles a mouse move event on the map.
        /// </summary>
        internal virtual void OnMouseMove(MouseEventArgs e) { }
    }
}
