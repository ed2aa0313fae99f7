/*
 * Base class for formatters of one value type. Values of exactly TType go to the subclass's
 * OnFormat, and any other value falls back to its own ToString.
 */
using System;
using System.Globalization;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    internal abstract class ValueFormatter<TType> : IValueFormatter
    {
        protected abstract string OnFormat(TType arg, IFormatProvider formatProvider);

        #region ValueFormatter Members

        public string ToString(object value)
        {
            return ToString(value, null);
        }

        public string ToString(object value, IFormatProvider formatProvider)
        {
            // The match is on the exact type, so a subclass of TType takes the ToString path. A
            // null value throws on GetType.
            if (value.GetType() != FormattedType)
                return value.ToString();
            // When no provider is given, the current culture is used.
            return OnFormat((TType)value, formatProvider ?? CultureInfo.CurrentCulture);
        }

        public Type FormattedType 
        {
            get { return typeof(TType); }
        }

        #endregion
    }
}
