using System.Collections.Generic;
using Ascom.Pocket.Log.Xml;

namespace Ascom.Pocket.Log.Parser.Tpz
{
    /// <summary>
    /// Converts x/y positions on an indoor map image to lat/lon by linear interpolation between
    /// the first two reference positions of the image (one position: every point maps to it).
    /// </summary>
    internal class WPToLatLonConverter
    {
        private readonly IList<IImagePosition> positions;

        public WPToLatLonConverter(IList<IImagePosition> imagePositions)
        {
            positions = imagePositions;
        }

        /// <returns>X is the longitude, Y the latitude</returns>
        public PointD Convert(int x, int y)
        {
            IImagePosition a = positions[0];
            if (positions.Count < 2)
                return new PointD(a.Longitude, a.Latitude);
            IImagePosition b = positions[1];
            double lon = a.X == b.X ? a.Longitude : a.Longitude + (x - a.X) * (b.Longitude - a.Longitude) / (b.X - a.X);
            double lat = a.Y == b.Y ? a.Latitude : a.Latitude + (y - a.Y) * (b.Latitude - a.Latitude) / (b.Y - a.Y);
            return new PointD(lon, lat);
        }
    }
}
