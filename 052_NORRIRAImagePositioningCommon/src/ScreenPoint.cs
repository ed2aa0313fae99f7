/*
 * Holds a screen X/Y pair that raises change notifications through Prism's SetProperty, so
 * bindings see coordinate updates. Only this assembly can set the coordinates.
 */
using Microsoft.Practices.Prism.Mvvm;
using System.Windows;

namespace NORRIRA.ImagePositioning.Common
{
	public class ScreenPoint : BindableBase
	{
		private double x;
		private double y;

		public ScreenPoint(double x, double y)
		{
			this.X = x;
			this.Y = y;
		}

		public double X
		{
			get { return x; }
			internal set { SetProperty(ref x, value); }
		}

		public double Y
		{
			get { return y; }
			internal set { SetProperty(ref y, value); }
		}

		public Point ToPoint()
		{
			return new Point(X, Y);
		}
	}
}
