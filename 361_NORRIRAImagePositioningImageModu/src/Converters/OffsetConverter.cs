/*
 * Shifts a double binding value by Offset: Convert subtracts it and ConvertBack adds it back, so
 * two-way bindings round-trip.
 */
using System;
using System.Globalization;
using System.Windows.Data;
namespace NORRIRA.ImagePositioning.ImageModule.Converters
{
	public class OffsetConverter : IValueConverter
	{
		private double offset;

		public double Offset
		{
			get
			{
				return this.offset;
			}
			set
			{
				this.offset = value;
			}
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// With Offset 5, a source of 12 displays as 7.
			return (double)value - this.Offset;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return (double)value + this.Offset;
		}
	}
}
