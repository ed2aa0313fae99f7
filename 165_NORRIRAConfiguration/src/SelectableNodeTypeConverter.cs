using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace NORRIRA.Configuration
{
    using NORRIRA.Configuration.Properties;

    /// <summary>
    /// Custom type converter for string selectable node hierarchy
    /// </summary>
    /// <typeparam name="T">Type in the list</typeparam>
    public class SelectableNodeTypeConverter<T> : TypeConverter
    {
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
                string str = string.Empty;
                SelectableNode<T> nodes = value as SelectableNode<T>;

                if (nodes != null)
                {
                    str = this.GetNodeString(nodes);
                }

                if (str.Length == 0)
                {
                    str = Resources.StringNoneSelected;
                }

                return str;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        string GetNodeString(SelectableNode<T> node)
        {
            string str = string.Empty;

            if (node != null)
            {
                if ((node.Nodes.Count == 0) && (node.Selected))
                {
                    str = node.Text;
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (SelectableNode<T> child in node.Nodes)
                    {
                        string childStr = this.GetNodeString(child);
                        if ((sb.Length > 0) && (childStr.Length > 0))
                        {
                            sb.Append(", ");
                        }

                        sb.Append(childStr);
                    }

                    str = sb.ToString();
                }
            }

            return str;
        }
    }
}
