/*
 * Writes a tabfile that georeferences an image from the three corner points of an image reference.
 * The fourth corner, top right, is derived rather than read. Its pixel position combines the
 * bottom-right X with the top-left Y. Its coordinates add the bottom-left-to-bottom-right offset
 * to the top-left coordinates. The four points are wrapped in a ReferencePoints set and rendered
 * to text by TabFile, and the text is written to the target file.
 */
using NORRIRA.Business.Positioning;
using System.IO;
using System.Collections.Generic;
using System.Windows;
using NORRIRA.Components;

namespace NORRIRA.ImagePositioning.Common
{
	public static class TabFileExport
	{
		/// <summary>
		/// Caution: We are currently assuming a total image rotation of zero degrees, 
		/// i.e. TopLeft is located above TopRight (and actually above all points)
		/// and TopRight is to the right of TopLeft.
		/// Analog for all other points.
		/// </summary>
		public static void ExportToTabfile(ImageReference imageReference, FileSystemInfo targetFile)
		{
			ReferencePoint topLeftRef = imageReference.TopLeft.ToReferencePoint();
			ReferencePoint bottomLeftRef = imageReference.BottomLeft.ToReferencePoint();
			ReferencePoint bottomRightRef = imageReference.BottomRight.ToReferencePoint();

			// Pixel position of the derived corner: corners at top left (0,0) and bottom right
			// (800,600) give (800,0).
			PixelPosition topRightImage = new PixelPosition(
				bottomRightRef.RelativePosition.X,
				topLeftRef.RelativePosition.Y);
			// Offset along the bottom edge in degrees, with X as longitude and Y as latitude;
			// reusing it for the top edge treats the two edges as parallel.
			Vector imageRect = new Vector(
				bottomRightRef.AbsolutePosition.Longitude.DecimalDegreeWithDirection -
					bottomLeftRef.AbsolutePosition.Longitude.DecimalDegreeWithDirection,
				bottomRightRef.AbsolutePosition.Latitude.DecimalDegreeWithDirection -
					bottomLeftRef.AbsolutePosition.Latitude.DecimalDegreeWithDirection);
			// Top left at 50.0 N, 8.0 E with a bottom-edge offset of (0.02, 0.001) puts the top
			// right at 50.001 N, 8.02 E.
			GeographicalPosition topRightCoord = new GeographicalPosition(
				new Latitude(topLeftRef.AbsolutePosition.Latitude.DecimalDegreeWithDirection + imageRect.Y),
				new Longitude(topLeftRef.AbsolutePosition.Longitude.DecimalDegreeWithDirection + imageRect.X));

			ReferencePoint topRightRef = new ReferencePoint(topRightCoord, topRightImage);

			// The order TopLeft, BottomLeft, BottomRight, TopRight matches the order of
			// ImageReferencePointIdentity.
			var referencePoints = new List<ReferencePoint>();
			referencePoints.Add(topLeftRef);
			referencePoints.Add(bottomLeftRef);
			referencePoints.Add(bottomRightRef);
			referencePoints.Add(topRightRef);

			ReferencePoints referencesPoint = new ReferencePoints(referencePoints);
			// Only the image's file name goes into the tabfile, which matches GetImageFullPath,
			// since that method resolves the name against the tabfile's directory.
			string tabfileContents = TabFile.CreateTabFileContents(referencesPoint, Path.GetFileName(imageReference.Path));

			// A StreamWriter given only a path creates the file or overwrites its existing
			// contents.
			using (StreamWriter sw = new StreamWriter(targetFile.FullName))
			{
				sw.Write(tabfileContents);
			};
		}

		public static void ExportToTabfile(
			ImageReferencePoint topLeft,
			ImageReferencePoint bottomLeft,
			ImageReferencePoint bottomRight,
			FileSystemInfo targetFile,
			FileSystemInfo imagePath)
		{
			// Builds an ImageReference from the three points and the image's full path, then
			// delegates to the overload above.
			ImageReference iref = ImageReference.CreateFromPoints(topLeft, bottomLeft, bottomRight, imagePath.FullName);
			ExportToTabfile(iref, targetFile);
		}
	}
}
