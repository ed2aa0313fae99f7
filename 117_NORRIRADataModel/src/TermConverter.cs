#region Using directives

using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// TermConverter provides a way to convert Term objects to and from other data types.
	/// </summary>
	public abstract class TermConverter : TypeConverter
	{
		#region Converter overrides
		/// <seealso cref="Term"/>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(String))
			{
				return (true);
			}

			return (base.CanConvertFrom(context, sourceType));
		}

		/// <seealso cref="Term"/>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value != null && destinationType == typeof(string))
			{
				return (((Term)value).Content);
			}

			return (base.ConvertTo(context, culture, value, destinationType));
		}
		#endregion
	}
}
