using System;
using System.ComponentModel;
using System.Globalization;

namespace NORRIRA.Configuration
{
	/// <summary>
	/// Converts between a <see cref="BoolToEnumPropertyItem"/> and
	/// <see cref="Boolean"/> values, so that a <see cref="PropertyGrid"/> 
	/// will display them as checkboxes.
	/// </summary>
	public class BoolToEnumPropertyItemConverter<T> : TypeConverter 
		where T:BoolToEnumPropertyItem, new()
	{
		/// <summary>
		/// Returns if property can be converted from a <see cref="String"/> or
		/// an <see cref="Boolean"/>
		/// </summary>
		/// <param name="context"></param>
		/// <param name="sourceType"></param>
		/// <returns></returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string)
				|| sourceType == typeof(bool))
			{
				return true;
			}

			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Returns if property can be converted to a <see cref="String"/> or
		/// an <see cref="Boolean"/>
		/// </summary>
		/// <param name="context"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string)
				|| destinationType == typeof(bool))
			{
				return true;
			}

			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts a <see cref="bool"/> value to a <see cref="BoolToEnumPropertyItem"/>.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// An unparsable string such as "yes" leaves item null, so null is returned rather than
			// an exception being thrown.
			T item = null;

			string strValue = value as string;

			// An empty string skips this branch and the bool branch, and goes to the base
			// converter.
			if (!string.IsNullOrEmpty(strValue))
			{
				bool bValue;
				// TryParse ignores case and surrounding white space, so "TRUE" and " false " both
				// work. Each successful conversion builds a new T, so Enabled is the only state
				// carried over.
				if (bool.TryParse(strValue, out bValue))
				{
					item = new T();
					item.Enabled = bValue;
				}
			}
			else if (value is bool)
			{
				item = new T();
				item.Enabled = (bool)value;
			}
			else
			{
				// The base result is cast with "as", so a result of any other type becomes null.
				item = (base.ConvertFrom(context, culture, value) as T);
			}

			return item;
		}

		/// <summary>
		/// Converts a <see cref="BoolToEnumPropertyItem"/> to a 
		/// <see cref="string"/> or <see cref="bool"/>
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override object ConvertTo(ITypeDescriptorContext context, 
			CultureInfo culture, object value, Type destinationType)
		{
			T item = value as T;

			if (item != null)
			{
				if (destinationType == typeof(string))
				{
					// This gives "True" or "False", which the TryParse in ConvertFrom reads back.
					var bValue = item.Enabled;
					return bValue.ToString();
				}

				if (destinationType == typeof(bool))
				{
					return item.Enabled;
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Returns that standard values are supported
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Creates a dropdown list with "True" and "False".  This allows
		/// the PropertyGrid to show created <see cref="BoolToEnumPropertyItem"/>  
		/// objects as checkboxes.
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// The second slot keeps the array's default of false, so the list is true and then
			// false.
			bool[] values = new bool[2];
			values[0] = true;
			return new TypeConverter.StandardValuesCollection(values);
		}
    }

}
