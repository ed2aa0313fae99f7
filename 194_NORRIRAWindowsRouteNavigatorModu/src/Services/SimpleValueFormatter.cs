/*
 * Adapts a caller-supplied delegate into a ValueFormatter, so formatting of each TType value is
 * delegated to it along with the format provider.
 */
using System;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    internal class SimpleValueFormatter<TType> : ValueFormatter<TType>
    {
        private readonly Func<TType, IFormatProvider, string> formatter;

        public SimpleValueFormatter(Func<TType, IFormatProvider, string> formatter)
        {
            this.formatter = formatter;
        }

        protected override string OnFormat(TType arg, IFormatProvider formatProvider)
        {
            // The delegate's return value, including null, becomes the formatted result unchanged.
            return formatter(arg, formatProvider);
        }
    }
}
