/*
 * Maps a boolean binding source to a WPF Visibility: true gives Visible and false gives
 * FalseValue, with IsNegated swapping the two cases first; conversion works one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
namespace NORRIRA.ImagePositioning.ImageModule.Converters
{
	public class BoolToVisibilityConverter : IValueConverter
	{
		public BoolToVisibilityConverter()
		{
			// Defaults false to Collapsed, which also frees the element's layout space; set Hidden
			// to keep that space.
			this.FalseValue = Visibility.Collapsed;
		}

		public Visibility FalseValue
		{
			get
			{
				return this.falseValue;
			}
			set
			{
				this.falseValue = value;
			}
		}

		public bool IsNegated
		{
			get
			{
				return this.isNegated;
			}
			set
			{
				this.isNegated = value;
			}
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Unboxing means a null or non-bool value throws here instead of defaulting.
			bool flag = (bool)value;
			Visibility visibility;
			if (this.IsNegated)
			{
				flag = (!flag);
			}
			if (flag)
			{
				visibility = Visibility.Visible;
			}
			else
			{
				visibility = this.FalseValue;
			}
			return visibility;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		private Visibility falseValue;

		private bool isNegated;
	}
}
