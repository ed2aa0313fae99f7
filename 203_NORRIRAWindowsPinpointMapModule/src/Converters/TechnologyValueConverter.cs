/*
 * Unboxes a RadioTechnology value and returns the result of its Name() call for display; any other
 * value type makes the cast throw, and converting back is not supported.
 */
using NORRIRA.IdentityRepository;
namespace NORRIRA.Windows.PinpointMapModule.Converters
{
    using System;
    using System.Windows.Data;

    public class TechnologyValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var radioTechnology = (RadioTechnology)value;
            return radioTechnology.Name();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
