/*
 * Converts business-layer reference points into the types used here. It builds absolute points
 * from signed decimal degrees and WPF image points from the relative pixel position, and it gives
 * a longitude/latitude difference vector between two points.
 */
using NORRIRA.Business.Positioning;
using System.Windows;

namespace NORRIRA.ImagePositioning.Common
{
	public static class ReferencePointExtensions
	{
		public static AbsolutePoint ToAbsolutePoint(this ReferencePoint self)
		{
			return new AbsolutePoint(
				(self.AbsolutePosition.Latitude).DecimalDegreeWithDirection,
				(self.AbsolutePosition.Longitude).DecimalDegreeWithDirection);
		}

		public static Point ToImagePoint(this ReferencePoint self)
		{
			return new Point(
				self.RelativePosition.X,
				self.RelativePosition.Y);
		}

		/// <summary>
		/// X is the longitude difference and Y the latitude difference, self minus other; self at
		/// 10 E, 50 N and other at 9 E, 49.5 N give (1, 0.5).
		/// </summary>
		public static Vector VectorTo(this ReferencePoint self, ReferencePoint other)
		{
			return new Vector(
				self.AbsolutePosition.Longitude.DecimalDegreeWithDirection -
				other.AbsolutePosition.Longitude.DecimalDegreeWithDirection,
				self.AbsolutePosition.Latitude.DecimalDegreeWithDirection -
				other.AbsolutePosition.Latitude.DecimalDegreeWithDirection);
		}
	}
}
