// Stand-in for the Bing Maps REST static-map snapshot host: no map service can be reached here, so the
// track is drawn by itself (scaled to the image, on a plain background) and saved as a PNG of the asked size.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace NORRIRA.RouteDiary.MapSnapshot
{
    public class BingRestMapSnapshotHost
    {
        private readonly int width;
        private readonly int height;
        private readonly string licenseKey;

        public BingRestMapSnapshotHost(int width, int height, string licenseKey)
        {
            this.width = width;
            this.height = height;
            this.licenseKey = licenseKey;
        }

        /// <summary>
        /// Draws the track into a PNG file at <paramref name="path"/>; false when the track has no point.
        /// Must be called from the UI thread.
        /// </summary>
        public Task<bool> TakeSnapshotAsync(IReadOnlyCollection<ILocation> track, FileInfo path)
        {
            if (track == null || track.Count == 0)
            {
                return Task.FromResult(false);
            }

            double minLat = track.Min(l => l.Latitude), maxLat = track.Max(l => l.Latitude);
            double minLon = track.Min(l => l.Longitude), maxLon = track.Max(l => l.Longitude);
            double spanLat = Math.Max(maxLat - minLat, 1e-9), spanLon = Math.Max(maxLon - minLon, 1e-9);
            const double margin = 10;
            Func<ILocation, Point> toPoint = l => new Point(
                margin + (l.Longitude - minLon) / spanLon * (width - 2 * margin),
                margin + (maxLat - l.Latitude) / spanLat * (height - 2 * margin));

            var visual = new DrawingVisual();
            using (DrawingContext context = visual.RenderOpen())
            {
                context.DrawRectangle(Brushes.WhiteSmoke, null, new Rect(0, 0, width, height));
                var geometry = new StreamGeometry();
                using (StreamGeometryContext figure = geometry.Open())
                {
                    figure.BeginFigure(toPoint(track.First()), false, false);
                    figure.PolyLineTo(track.Skip(1).Select(toPoint).ToList(), true, true);
                }

                context.DrawGeometry(null, new Pen(Brushes.Blue, 3), geometry);
            }

            var bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(visual);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            if (path.Directory != null && !path.Directory.Exists)
            {
                path.Directory.Create();
            }

            using (FileStream stream = path.Create())
            {
                encoder.Save(stream);
            }

            return Task.FromResult(true);
        }
    }
}
