using System;
using System.ComponentModel;
using System.Globalization;
using NORRIRA.Configuration;

namespace NORRIRA.Business
{
	/// <summary>
	/// Type converter for NORRIRA.Configuration.SelectableNumberCollection implementation.
	/// </summary>
	public class SelectableNumberCollectionConverter : SelectableItemCollectionTypeConverter
	{
		/// <summary>
		/// Gets boolean determining if the converter can convert from specified type.
		/// </summary>
		/// <param name="context">A TypeDescriptorContext that provides a format context.</param>
		/// <param name="sourceType">A Type that represents the type you want to convert from.</param>
		/// <returns>A Boolean value that is true if this converter can perform the conversion; otherwise, false.</returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
				return true;

			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Gets boolean determining if the converter can convert to specified type.
		/// </summary>
		/// <param name="context">A TypeDescriptorContext that provides a format context.</param>
		/// <param name="destinationType">A Type that represents the type you want to convert to.</param>
		/// <returns>A Boolean value that is true if this converter can perform the conversion; otherwise, false.</returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// String
			if (destinationType == typeof(string))
				return true;

			// NumberCollection
			if (destinationType == typeof(SelectableNumberCollection))
				return true;

			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts the given value to type of this converter.
		/// </summary>
		/// <param name="context">A TypeDescriptorContext that provides a format context.</param>
		/// <param name="culture">The System.Globalization.CultureInfo to use as the current culture.</param>
		/// <param name="value">The System.Object to convert.</param>
		/// <returns>An System.Object that represents the converted value.</returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			var val = value as string;

			// String
			if (context != null)
			{
				if (context.PropertyDescriptor != null && context.Instance != null)
				{
					var numbers = context.PropertyDescriptor.GetValue(context.Instance) as SelectableNumberCollection;

					if (numbers != null)
					{
						if (!string.IsNullOrEmpty(val))
						{
							var vals = val.Split(',');
							numbers.UnselectAll();
							for (var j = 0; j < vals.Length; j++)
							{
								var v = vals[j];
								numbers.Select(Convert.ToInt32(v, CultureInfo.CurrentCulture));
							}
						}
						else
						{
							numbers.UnselectAll();
						}

						return numbers;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Converts value of this converter to specified type.
		/// </summary>
		/// <param name="context">A TypeDescriptorContext that provides a format context.</param>
		/// <param name="culture">The System.Globalization.CultureInfo to use as the current culture.</param>
		/// <param name="value">The System.Object to convert.</param>
		/// <param name="destinationType">The type to convert the value parameter to.</param>
		/// <returns>An System.Object that represents the converted value.</returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
