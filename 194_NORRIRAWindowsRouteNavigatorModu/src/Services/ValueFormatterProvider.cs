/*
 * Sends each value to the registered formatter whose FormattedType equals the value's exact
 * runtime type. A collection with no matching formatter is written one element per line, using
 * each element's ToString. Any other value uses its own ToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    internal class ValueFormatterProvider : IValueFormatter
    {
        private Dictionary<Type, IValueFormatter> formatters;

        public ValueFormatterProvider(IValueFormatter[] formatters)
        {
            this.formatters = new Dictionary<Type, IValueFormatter>();
            // Removes this provider from the array if it is there, so it can never dispatch to
            // itself.
            IEnumerable<IValueFormatter> items = formatters.Where(formatter => formatter != this);
            // ToDictionary throws ArgumentException if two formatters report the same type.
            this.formatters = items.ToDictionary(f => f.FormattedType, f => f);
        }

        #region ValueFormatter Members

        public string ToString(object value)
        {
            return ToString(value, null);
        }

        public string ToString(object value, IFormatProvider provider)
        {
            string result = string.Empty;
            IValueFormatter formatter = null;
            // The lookup uses the exact runtime type, so a derived type or an interface
            // implementation finds no formatter. A null value throws here.
            if (formatters.TryGetValue(value.GetType(), out formatter))
                result = formatter.ToString(value, provider);
            else
            {
                ICollection collection = value as ICollection;
                if (collection == null)
                    result = value.ToString();
                else
                    result = string.Join(Environment.NewLine, collection.Cast<object>());
            }
            return result;
        }

        public Type FormattedType
        {
            // Reports the type of the first registered entry; with no formatters registered, First
            // throws InvalidOperationException.
            get { return formatters.First().Key; }
        }

        #endregion
    }
}
