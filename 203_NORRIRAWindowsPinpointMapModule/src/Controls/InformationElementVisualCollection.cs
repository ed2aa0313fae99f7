/*
 * Draws each InformationElementVisual as a filled circle at its Position in its Color, with its
 * time, value and unit as the tooltip. Each item's PropertyChanged is subscribed when the base
 * class adds it and unsubscribed on removal, so a Position change repaints only that item.
 */
using System.ComponentModel;
using System.Windows.Media;
using NORRIRA.Windows.Pinpoint.Common.Subscription;
using NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation;

namespace NORRIRA.Windows.PinpointMapModule.Controls
{
    using System.Collections.Generic;
    using System.Globalization;

    public class InformationElementVisualCollection : DrawingVisualCollection<UniformDistributionCollection<InformationElementVisual>, InformationElementVisual>
    {
        private readonly Dictionary<System.Windows.Media.Color, Brush> brushStore;
        private readonly double itemSize;

        protected override void DrawOneItem(InformationElementVisual item, System.Windows.Media.DrawingContext context)
        {

            Brush brush;
            // Brushes are cached per color and frozen, so items sharing a color reuse one
            // immutable brush instead of allocating a new one on every redraw.
            if (!brushStore.TryGetValue(item.Color, out brush))
            {
                brush = new SolidColorBrush(item.Color);
                brush.Freeze();
                brushStore[item.Color] = brush;
            }
            
            // itemSize is used for both radii, so every item is a circle of the same size centred
            // on its Position.
            context.DrawEllipse(brush, null, new System.Windows.Point(item.Position.X, item.Position.Y), itemSize, itemSize);
        }

        protected override string CreateToolTipContents(NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation.InformationElementVisual value)
        {
            // A null item yields an empty tooltip; invariant culture keeps the time and number
            // formatting independent of user settings.
            return (value == null) ? string.Empty : string.Format(CultureInfo.InvariantCulture, "{0}: {1} {2}", value.UtcTime, value.Value, value.Unit);
        }

        protected override void OnItemAdded(InformationElementVisual item)
        {
            item.PropertyChanged += OnInformationElementVisualPropertyChanged;
        }

        protected override void OnItemRemoved(InformationElementVisual item)
        {
            item.PropertyChanged -= OnInformationElementVisualPropertyChanged;
        }

        private void OnInformationElementVisualPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Position changes trigger a redraw; changes to any other property, including
            // Color, leave the drawn circle as it is.
            if (e.PropertyName == "Position")
            {
                RedrawItem((NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation.InformationElementVisual)sender);
            }
        }
    }
}
