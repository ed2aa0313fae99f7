using Microsoft.Practices.Prism.Mvvm;
using NORRIRA.Business.Positioning;
using System.Windows;

namespace NORRIRA.ImagePositioning.Common
{
	/// <summary>
	/// This class is the key element for the image positioning and position calculations.
	/// It wraps both, the image position and the absolute (i.e. geographical) position of 
	/// one and the same geographical location. After changing the image position the absolute
	/// position gets updated via an <see cref="IPositionConverter"/> instance (provided in the 
	/// constructor) and vice versa. Allowing direct updates of an instance is dangerous, therefore:
	/// 
	/// Do not change the <see cref="ScreenPoint"/> or <see cref="AbsolutePoint"/> instances, 
	/// but change their contained values!
	/// </summary>
	public class ImageReferencePoint : BindableBase
	{
		private readonly ScreenPoint screenPoint;
		private readonly AbsolutePoint absolutePosition;
		private Point imagePoint;
		private IPositionConverter positionConverter;
		private CoordinateSystemLink<ScreenPoint, AbsolutePoint> coordinateLink;
		private ImageReferencePointIdentity pointIdentity;


		/// <summary>
		/// Initializes a new instance of the <see cref="ImageReferencePoint"/> class.
		/// </summary>
		public ImageReferencePoint()
		{
			this.screenPoint = new ScreenPoint(0, 0);
			this.absolutePosition = new AbsolutePoint();
			this.imagePoint = new Point();
		}

		public PositionUpdatePropagationMode PositionUpdatePropagationMode
		{
			get { return this.coordinateLink.Mode; }
			set { this.coordinateLink.Mode = value; }
		}

		public ImageReferencePointIdentity Identity
		{
			get { return this.pointIdentity; }
			private set { this.pointIdentity = value; }
		}

		public ScreenPoint ScreenPoint
		{
			get { return this.screenPoint; }
		}

		public AbsolutePoint AbsolutePoint
		{
			get { return this.absolutePosition; }
		}

		public Point ImagePoint
		{
			get { return this.imagePoint; }
		}

		public ReferencePoint ToReferencePoint()
		{
			return new ReferencePoint(
				new GeographicalPosition(
					new Latitude(this.AbsolutePoint.Latitude),
					new Longitude(this.AbsolutePoint.Longitude)),
				new PixelPosition(ImagePoint.X, ImagePoint.Y));
		}

		internal void ForceUpdate()
		{
			if (this.coordinateLink != null)
			{
				this.coordinateLink.ForceUpdate();
			}
		}

		internal void UpdateFrom(ImageReferencePoint imageReferencePoint)
		{
			this.AbsolutePoint.Latitude = imageReferencePoint.AbsolutePoint.Latitude;
			this.AbsolutePoint.Longitude = imageReferencePoint.AbsolutePoint.Longitude;
			this.ScreenPoint.X = imageReferencePoint.ScreenPoint.X;
			this.ScreenPoint.Y = imageReferencePoint.ScreenPoint.Y;
			this.Identity = imageReferencePoint.Identity;
			this.imagePoint = new Point(
				imageReferencePoint.ImagePoint.X,
				imageReferencePoint.ImagePoint.Y);
			this.positionConverter = imageReferencePoint.positionConverter;

			if (this.coordinateLink == null)
			{
				this.coordinateLink = CreateCoordinateSystemLink();
			}
		}

		internal ImageReferencePoint(Point imagePoint, ImageReferencePointIdentity pointIdentity, IPositionConverter mapAdapter)
			: this(imagePoint, new AbsolutePoint(), new ScreenPoint(imagePoint.X, imagePoint.Y), pointIdentity, mapAdapter)
		{
		}

		internal ImageReferencePoint(Point imagePoint, AbsolutePoint absolutePoint, ImageReferencePointIdentity pointIdentity, IPositionConverter mapAdapter)
			: this(imagePoint, absolutePoint, new ScreenPoint(0, 0), pointIdentity, mapAdapter)
		{
		}

		private ImageReferencePoint(
			Point imagePoint,
			AbsolutePoint absolutePoint,
			ScreenPoint screenPoint,
			ImageReferencePointIdentity pointIdentity,
			IPositionConverter mapAdapter)
		{
			this.imagePoint = imagePoint;
			this.screenPoint = screenPoint;
			this.positionConverter = mapAdapter;
			this.absolutePosition = absolutePoint;
			this.coordinateLink = CreateCoordinateSystemLink();
			this.Identity = pointIdentity;
		}

		private CoordinateSystemLink<ScreenPoint, AbsolutePoint> CreateCoordinateSystemLink()
		{
			return new CoordinateSystemLink<ScreenPoint, AbsolutePoint>(
				screenPoint,
				absolutePosition,
				b => positionConverter.ScreenToAbsolute(b),
				a => positionConverter.AbsoluteToScreen(a),
				(newValue, pointRef) =>
				{
					pointRef.X = newValue.X;
					pointRef.Y = newValue.Y;
				},
				(newValue, pointRef) =>
				{
					pointRef.Latitude = newValue.Latitude;
					pointRef.Longitude = newValue.Longitude;
				});
		}
	}
}
