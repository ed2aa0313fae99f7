using System.Collections.ObjectModel;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using NORRIRA.Core;
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.MapModule.Views;
using Point=System.Windows.Point;
using NorriraMarker=NORRIRA.RouteDiary.Core.Contracts.Position;
using Brush=System.Windows.Media.Brush;
using Color=System.Windows.Media.Color;
using Pen=System.Windows.Media.Pen;
using Rect=System.Windows.Rect;
using Size=System.Windows.Size;
using Microsoft.Maps.MapControl.WPF;

namespace NORRIRA.RouteDiary.MapModule.Controls
{
    /// <summary>
    /// A collection keeping track of marker positions and drawing lines between them.  The line style
    /// defaults to solid green with a width of 8
    /// </summary>
    [System.CLSCompliant(false)]
    public class PositionVisualCollection : DrawingVisualCollection<ObservableCollection<Position>, Position>
    {
        /// <summary>
        /// Identifies the position converter property.
        /// </summary>
        public static readonly DependencyProperty PositionConverterProperty =
            DependencyProperty.Register("PositionConverter", typeof(IPositionConverter), typeof(PositionVisualCollection),
                                        new PropertyMetadata(OnPositionConverterChanged));

        private readonly Pen pen;
        private readonly Brush boundingBrush;
        private bool boundingRectDirty;
        private Location minLocation;
        private Location maxLocation;

        /// <summary>
        /// Initializes a new instance of the <see cref="PositionVisualCollection"/> class.
        /// </summary>
        public PositionVisualCollection()
        {
            this.boundingRectDirty = true;

            //Instance variables used for drawing
            this.pen = new Pen(Brushes.Lime, 8.0);
            this.pen.Freeze();

            this.boundingBrush = new SolidColorBrush(Color.FromArgb(68, 0, 255, 0));
            this.boundingBrush.Freeze();
        }

        /// <summary>
        /// Gets or sets the position converter.
        /// </summary>
        /// <value>The converter.</value>
        public IPositionConverter PositionConverter
        {
            get { return (IPositionConverter)GetValue(PositionConverterProperty); }
            set { SetValue(PositionConverterProperty, value); }
        }

        /// <summary>
        /// Draws one item.
        /// </summary>
        /// <param name="previous">The previous item.</param>
        /// <param name="item">The item to draw.</param>
        /// <param name="context">The drawing context.</param>
        protected override void DrawOneItem(Position previous, Position item,
                                            DrawingContext context)
        {
            if (this.PositionConverter != null)
            {
                if (previous != null)
                {
                    //Convert the points
                    var endPoint = this.PositionConverter.LocationToPoint(new Location(item.Latitude, item.Longitude));
                    if (this.WithinBounds(endPoint))
                    {
                        var startPoint = this.PositionConverter.LocationToPoint(new Location(previous.Latitude, previous.Longitude));

                        //Draw a line
                        context.DrawLine(this.pen, startPoint, endPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Calculates the initial size of the canvas based on the items.
        /// </summary>
        /// <param name="items">The items to base the initial size on.</param>
        /// <returns>The size of the canvas.</returns>
        protected override Rect CalculateBounds(System.Collections.Generic.IEnumerable<Position> items)
        {
            if (this.boundingRectDirty)
            {
                double minLatitude = 0.0;
                double maxLatitude = 0.0;
                double minLongitude = 0.0;
                double maxLongitude = 0.0;
                bool rectInitialized = false;

                foreach (Position item in items)
                {
                    if (!rectInitialized)
                    {
                        minLatitude = item.Latitude;
                        maxLatitude = item.Latitude;
                        minLongitude = item.Longitude;
                        maxLongitude = item.Longitude;
                        rectInitialized = true;
                    }
                    else
                    {
                        minLatitude = (item.Latitude < minLatitude) ? item.Latitude : minLatitude;
                        maxLatitude = (item.Latitude > maxLatitude) ? item.Latitude : maxLatitude;
                        minLongitude = (item.Longitude < minLongitude) ? item.Longitude : minLongitude;
                        maxLongitude = (item.Longitude > maxLongitude) ? item.Longitude : maxLongitude;
                    }
                }
                this.minLocation = new Location(minLatitude, minLongitude);
                this.maxLocation = new Location(maxLatitude, maxLongitude);
                this.boundingRectDirty = false;
            }

            // Use the converter to calculate the initial rect.
            Point topLeft = this.PositionConverter.LocationToPoint(this.minLocation);
            Point bottomRight = this.PositionConverter.LocationToPoint(this.maxLocation);
            return new Rect(topLeft, bottomRight);
        }

        protected override void DrawBounds(Rect bounds, DrawingContext dc)
        {
            dc.DrawRectangle(this.boundingBrush, this.pen, bounds);
        }

        /// <summary>
        /// Called when the items source has been updated.
        /// </summary>
        protected override void OnItemsSourceUpdated()
        {
            this.boundingRectDirty = true;
        }

        private static void OnPositionConverterChanged(DependencyObject d,
                                                      DependencyPropertyChangedEventArgs e)
        {
            ((PositionVisualCollection)d).OnPositionConverterChanged(e);
        }

        /// <summary>
        /// Called when the position converter is updated.
        /// </summary>
        /// <param name="e">The event args</param>
        private void OnPositionConverterChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue != null)
            {
                IPositionConverter old = e.OldValue as IPositionConverter;
                if (old != null)
                {
                    old.ConversionFactorUpdated -= this.OnConversionFactorUpdated;
                }
            }
            if (e.NewValue != null)
            {
                IPositionConverter newConverter = e.NewValue as IPositionConverter;
                if (newConverter != null)
                {
                    newConverter.ConversionFactorUpdated += this.OnConversionFactorUpdated;
                }
            }
        }

        private void OnConversionFactorUpdated(object sender, EventArgs<UpdateType> e)
        {
            //Redraw the collection.
            this.Redraw( e.Value != UpdateType.End);
        }

        /// <summary>
        /// Checks to see whether the Point value passed into this method falls within the bounds of the
        /// collection. If the point does fall within the bounds of the collection then true is returned,
        /// otherwise false is returned.
        /// </summary>
        /// <param name="point">A point value defines a location where a position is to be added on the map.</param>
        private bool WithinBounds(Point point)
        {
            return ((point.X >= 0) && (point.Y >= 0) && (point.X <= ActualWidth) && (point.Y <= ActualHeight));
        }
    }
}
