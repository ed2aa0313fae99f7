using System.Drawing;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   A control point of a raster .TAB file: a pixel of the image and its position in degrees.
    /// </summary>
    public class TabFileImagePoint
    {
        public TabFileImagePoint(Point imagePoint, double latitude, double longitude)
        {
            ImagePoint = imagePoint;
            Latitude = latitude;
            Longitude = longitude;
        }

        public Point ImagePoint { get; private set; }

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }
    }
}
