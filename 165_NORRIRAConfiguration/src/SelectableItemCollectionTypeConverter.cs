using System;
using System.Globalization;
using System.Text;
using System.ComponentModel;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Custom type converter for string collection
    /// </summary>
    public class SelectableItemCollectionTypeConverter : CollectionConverter
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectableItemCollectionTypeConverter()
            : base()
        {

        }

        #endregion

        #region TypeConverter Overrides

        /// <summary>
        /// Determines whether this converter can convert an object of the given type to the type of this converter.
        /// </summary>
        /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that provides a format context.</param>
        /// <param name="destinationType">A System.Type that represents the type you wish to convert to. </param>
        /// <returns>true if this converter can perform the conversion; otherwise, false</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">A System.Globalization.CultureInfo. If null is passed, the current culture is assumed.</param>
        /// <param name="value">The System.Object to convert.</param>
        /// <param name="destinationType">The System.Type to convert the value parameter to.</param>
        /// <returns>An System.Object that represents the converted value.</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Convert Custom Collection Type
            if (destinationType == typeof(string))
            {
                StringBuilder sb = new StringBuilder();

                if (value != null)
                {
                    ISelectableItems collection = (ISelectableItems)value;
                    foreach (ISelectable item in collection.SelectedItems)
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append(", ");
                        }

                        sb.Append(item.ToString());
                    }
                }

                if (sb.Length == 0)
                {
                    sb.Append(Properties.Resources.StringNoneSelected);
                }

                return sb.ToString();
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
        #endregion
    }
}
