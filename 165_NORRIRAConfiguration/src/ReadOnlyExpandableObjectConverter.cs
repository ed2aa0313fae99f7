using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace NORRIRA.Configuration
{
	/// <summary>
	/// Enhances ExpandableObjectConverter to provide a read-only collection
	/// for DependencyConditionCollection and DependencyActionCollection objects.
	/// This allows for these items to be shown only when a dependent property is
	/// expanded and displayed as read only objects to prevent editing.
	/// </summary>
	public class ReadOnlyExpandableObjectConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Returns whether this converter can convert the object to the specified type.
		/// </summary>
		/// <param name="context"> 
		/// An <see cref="ITypeDescriptorContext"/>  that provides a format context.
		/// </param>
		/// <param name="destinationType">
		/// A <see cref="Type"/>  that represents the type you want to convert to
		/// </param>
		/// <returns>
		/// true if this converter can perform the conversion; otherwise, false.
		/// </returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// Accepting string lets ConvertTo below show a blank text in the parent row.
			if (destinationType == typeof(string))
			{
				return true;
			}

			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the arguments.
		/// </summary>
		/// <param name="context">
		/// An ITypeDescriptorContext that provides a format context.
		/// </param>
		/// <param name="culture">
		/// A CultureInfo. If a null reference (Nothing in Visual Basic) is passed, the 
		/// current culture is assumed.
		/// </param>
		/// <param name="value">
		/// The Object to convert.
		/// </param>
		/// <param name="destinationType">
		/// The Type to convert the value object to.
		/// </param>
		/// <returns>
		/// An Object that represents the converted value.
		/// </returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				// This returns an empty string for every value, including null, so the grid row
				// shows no type name or summary.
				return string.Empty;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Returns a collection of properties for the type of array specified in the
        /// context, the value, and using the specified attributes as a filter.
		/// </summary>
		/// <param name="context">
		/// An ITypeDescriptorContext that provides a format context.
		/// </param>
		/// <param name="value">
		/// The value of the property to be examined.
		/// </param>
		/// <param name="attributes">
		/// Attributes used as a filter, or null if no attributes should be used to filter.
		/// </param>
		/// <returns>
		/// A PropertyDescriptorCollection with the properties that are exposed for this data type.
		/// </returns>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			PropertyDescriptorCollection properties = base.GetProperties(context, value, attributes);

			// Each descriptor is wrapped with an added ReadOnlyAttribute(true), so the grid shows
			// the child values but does not allow editing them there. The underlying properties
			// themselves are unchanged.
			return new PropertyDescriptorCollection( (properties.Cast<PropertyDescriptor>())
				.Select(prop => TypeDescriptor.CreateProperty(prop.ComponentType, prop, new Attribute[] {
					new ReadOnlyAttribute(true)} ))
				.ToArray() );
		}

    }
}
