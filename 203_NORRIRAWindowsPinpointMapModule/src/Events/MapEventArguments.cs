using System.Windows;
using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.Windows.PinpointMapModule.Events
{
    // Written from their publishers (the map layers) and their subscriber (the map view model), which stood nowhere:
    // a layer asks the map to centre on a point of the layer, or to zoom by a step around one.

    /// <summary>Payload of <see cref="CenterOnPointEvent"/>: the asking layer, the point and whether to pan there smoothly.</summary>
    public class CenterOnPointEventArguments
    {
        public object Sender { get; set; }

        public Point Target { get; set; }

        public bool Animate { get; set; }
    }

    /// <summary>A layer asks the map to zoom by a step around a point of the layer.</summary>
    public class ZoomAroundPointEvent : PubSubEvent<ZoomAroundPointEventArguments>
    {
    }

    /// <summary>Payload of <see cref="ZoomAroundPointEvent"/>: the asking layer, the point and the change of zoom level.</summary>
    public class ZoomAroundPointEventArguments
    {
        public object Sender { get; set; }

        public Point Target { get; set; }

        public double ZoomLevelDelta { get; set; }
    }
}
