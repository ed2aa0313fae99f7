/*
 * Describes a grip on an image: ReferencePoint is a registered dependency property that supports
 * binding and change notification, while Color is a plain field-backed property.
 */
using System.Windows;
using System.Windows.Media;
using NORRIRA.ImagePositioning.Common;
namespace NORRIRA.ImagePositioning.ImageModule.ViewModels
{
	public class ImageGrip : DependencyObject
	{
		public static readonly DependencyProperty ReferencePointProperty;

		private Brush color;

		static ImageGrip()
		{
			ImageGrip.ReferencePointProperty = DependencyProperty.Register("ReferencePoint", typeof(ImageReferencePoint), typeof(ImageGrip));
		}

		public ImageReferencePoint ReferencePoint
		{
			get
			{
				return (ImageReferencePoint)this.GetValue(ImageGrip.ReferencePointProperty);
			}
			set
			{
				this.SetValue(ImageGrip.ReferencePointProperty, value);
			}
		}

		public Brush Color
		{
			get
			{
				return this.color;
			}
			set
			{
				// Unlike ReferencePoint, changing Color notifies no bindings.
				this.color = value;
			}
		}
	}
}
