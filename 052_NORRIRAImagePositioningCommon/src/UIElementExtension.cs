/*
 * Renders a WPF element's current appearance into a JPEG byte array. The element is painted
 * through a VisualBrush onto a DrawingVisual under a scale transform. That visual is rendered into
 * a 96-DPI bitmap sized to the scaled render size. The bitmap is then encoded in memory at the
 * given quality level.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace NORRIRA.ImagePositioning.Common
{
	public static class UiElementExtension
	{
		public static byte[] GetJpgImage(this UIElement source, double scale, int quality)
		{
			// RenderSize comes from the element's last layout pass.
			Size actualSize = source.RenderSize;
			double height = actualSize.Height;
			double width = actualSize.Width;
			var surface = new DrawingVisual();
			// The cast truncates toward zero: a 1001.7-pixel-wide element at scale 0.5 gives 500
			// pixels.
			var targetHeight = (int)(height * scale);
			var targetWidth = (int)(width * scale);
			var target = new RenderTargetBitmap(targetWidth, targetHeight, 96, 96, PixelFormats.Pbgra32);
			VisualBrush brush = new VisualBrush(source);
			using (var context = surface.RenderOpen())
			{
				context.PushTransform(
					new ScaleTransform(scale, scale));

				// The rectangle uses the unscaled size, and the pushed transform maps it onto the
				// scaled target.
				context.DrawRectangle(
					brush,
					null,
					new Rect(new Point(0, 0), new Point(width, height)));
			}

			target.Render(surface);
			JpegBitmapEncoder encoder = new JpegBitmapEncoder();
			encoder.Frames.Add(BitmapFrame.Create(target));
			// JpegBitmapEncoder accepts quality levels 1 to 100 and throws outside that range.
			encoder.QualityLevel = quality;
			byte[] result;

			using (MemoryStream stream = new MemoryStream())
			{
				encoder.Save(stream);
				result = stream.ToArray();
			}

			return result;
		}
	}
}
