using System;
using System.ComponentModel;
using System.Globalization;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Helper class to convert an <see cref="System.Enum">enumeration</see> to a collection
    /// of items to easily display the enum in list boxes and being able to query the 
    /// values from (multiple) selected items.
    /// </summary>
    [Serializable] 
    public static class EnumConverter
    {
        /// <summary>
        /// Converts the enumeration to a collection of items.
        /// </summary>
        /// <param name="value">The enumeration value.</param>
        /// <returns>
        /// A <see cref="NORRIRA.Configuration.SelectableItemCollection{EnumItem}" /> with
        /// all possible items of this enumeration.
        /// </returns>
        public static SelectableItemCollection<EnumItem> EnumToItems(Enum value)
        {
            return EnumToItems(value, null, TypeDescriptor.GetConverter(value));
        }

        /// <summary>
        /// Converts the enumeration to a collection of items.
        /// </summary>
        /// <param name="value">The enumeration value.</param>
        /// <returns>
        /// A <see cref="NORRIRA.Configuration.SelectableItemCollection{EnumItem}" /> with
        /// all possible items of this enumeration.
        /// </returns>
        /// <param name="filter">The enum filter.</param>
        public static SelectableItemCollection<EnumItem> EnumToItems(Enum value, Enum filter)
        {
            return EnumToItems(value, filter, TypeDescriptor.GetConverter(value));
        }

        /// <summary>
        /// Converts the enumeration to a collection of items.
        /// </summary>
        /// <param name="value">The enumeration value.</param>
        /// <param name="converter">The <see cref="NORRIRA.Configuration.EnumDescriptionConverter">converter</see> declared on the <see cref="PropertyDescriptor">source property descriptor</see> (of the enumeration) which knows how to convert enum values to their description, if available.</param>
        /// <returns>A <see cref="SelectableItemCollection{EnumItem}" /> with
        /// all possible items of this enumeration.</returns>
        public static SelectableItemCollection<EnumItem> EnumToItems(Enum value, TypeConverter converter)
        {
            return EnumToItems(value, null, converter);
        }

        /// <summary>
        /// Converts the enumeration to a collection of items.
        /// </summary>
        /// <param name="value">The enumeration value.</param>
        /// <param name="converter">The converter.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public static SelectableItemCollection<EnumItem> EnumToItems(Enum value, TypeConverter converter, ITypeDescriptorContext context)
        {
            return EnumToItems(value, null, converter, context);
        }

        /// <summary>
        /// Converts the enumeration to a collection of items.
        /// </summary>
        /// <param name="value">The enumeration value.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="converter">The <see cref="NORRIRA.Configuration.EnumDescriptionConverter">converter</see> declared on the <see cref="PropertyDescriptor">source property descriptor</see> (of the enumeration) which knows how to convert enum values to their description, if available.</param>
        /// <returns></returns>
        public static SelectableItemCollection<EnumItem> EnumToItems(Enum value, Enum filter, TypeConverter converter)
        {
            return EnumToItems(value, filter, converter, null);
        }

        /// <summary>
        /// Converts the enumeration to a collection of items.
        /// </summary>
        /// <param name="value">The <see cref="NORRIRA.Configuration.EnumDescriptionConverter">converter</see> declared on the <see cref="System.ComponentModel.PropertyDescriptor">source property descriptor</see> which can provide the type of the enumeration.</param>
        /// <param name="context">Descriptive details about the context in which the enumeration is queried.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="converter">The converter.</param>
        /// <returns></returns>
        public static SelectableItemCollection<EnumItem> EnumToItems(Enum value, Enum filter, TypeConverter converter, ITypeDescriptorContext context)
        {
            bool bValue;
            bool isFlag = value.GetType().IsDefined(typeof(FlagsAttribute), true);
            string[] names = Enum.GetNames(value.GetType());
            SelectableItemCollection<EnumItem> collection = null;

            // Create the converter if not already created by caller
            if (converter == null)
                converter = TypeDescriptor.GetConverter(value);

            if (value != null)
            {
                collection = new SelectableItemCollection<EnumItem>();

                // Loop through all possible values in the enumeration
                foreach (string name in names)
                {
                    string converted = name;
                    object loopValue = Enum.Parse(value.GetType(), name);
                    long longValue = Convert.ToInt64(loopValue, CultureInfo.InvariantCulture);

                    // The empty value of a flag enum is never listed
                    if (isFlag && (longValue == 0))
                        continue;
                
                    // Determines the value; for flag enums we must check for
                    // whether or not the bits for a name are contained in the
                    // passed value, otherwise just by comparison
                    if (isFlag)
                        bValue = (Convert.ToInt64(value, CultureInfo.InvariantCulture) & longValue) == longValue;
                    else
                        bValue = Convert.ToInt64(value, CultureInfo.InvariantCulture) == longValue;

                    if ((longValue == 0) && (Convert.ToInt64(value, CultureInfo.InvariantCulture) > 0))
                        bValue = false;

                    // If the converter is declared to convert the loop value to
                    // a string (name or description) use this
                    if (converter.CanConvertTo(typeof(string)))
                        converted = (string)converter.ConvertTo(context, null, loopValue, typeof(string));

                    // Filtering enum items if specified
                    // First, an enum filter value must be specified
                    // Second, the filter type be same as the source enum type
                    // Third, for flag enums only items whose bits are contained
                    // in the filter are added
                    // Fourth, for other enums only items up to the filter value
                    // are added
                    // Fifth, add the item to the collection if we're not using
                    // a filter at all
                    if ((filter != null)
                        && (filter.GetType() == value.GetType()))
                    {
                        if (isFlag)
                        {
                            if ((Convert.ToInt64(filter, CultureInfo.InvariantCulture) & longValue) != longValue)
                                continue;

                            collection.Add(new EnumItem(converted, longValue, bValue));
                        }
                        else if (Convert.ToInt64(filter, CultureInfo.InvariantCulture) >= longValue)
                            collection.Add(new EnumItem(converted, longValue, bValue));
                    }
                    else
                        collection.Add(new EnumItem(converted, longValue, bValue));
                }
            }

            return collection;
        }

        /// <summary>
        /// Converts a collection of items (subject to the enumeration) back into
        /// their item value (or combined flags of a flag enum).
        /// </summary>
        /// <param name="enumType">Type of the enum.</param>
        /// <param name="collection">The collection.</param>
        /// <returns>
        /// The boxed enumeration of type <paramref name="enumType" /> whose value equals
        /// the collected item values.
        /// </returns>
        public static object ItemsToEnum(Type enumType, SelectableItemCollection<EnumItem> collection)
        {
            long value = 0;

            // Fetch all selected values to determine the overall value of the enumeration in question
            foreach (EnumItem item in collection.SelectedItems)
                value |= item.Value;

            return Enum.ToObject(enumType, value);
        }
    }

}
