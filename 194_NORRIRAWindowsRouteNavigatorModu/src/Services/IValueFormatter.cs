using System;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    /// <summary>
    /// Turns a value of <see cref="FormattedType"/> into the text the route views show.
    /// </summary>
    public interface IValueFormatter
    {
        string ToString(object value);

        string ToString(object value, IFormatProvider formatProvider);

        Type FormattedType { get; }
    }
}
