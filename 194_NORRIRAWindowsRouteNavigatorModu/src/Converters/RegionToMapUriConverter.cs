/*
 * Base WPF value converter that casts the bound value to a GeographicalBox and lets the subclass's
 * OnGetUri produce the map image URI. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using NORRIRA.Business.Positioning;

namespace NORRIRA.Windows.RouteNavigatorModule.Converters
{
    public abstract class RegionToMapUriConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a GeographicalBox becomes null and is still passed on.
            var poly = value as GeographicalBox;
            return OnGetUri(poly);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        protected abstract Uri OnGetUri(GeographicalPolygon poly);

        internal static Uri GetUri(GeographicalPolygon poly)
        {
            return RegionToGoogleMapUriConverter.GetUri(poly);
        }
    }
}
