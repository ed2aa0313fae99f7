/*
 * Builds a newest-first view of a waypoint collection for a multi-binding, keeping at most
 * MaxVisibleItems entries. Only the first bound value is read; the other values only cause the
 * binding to re-run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using NORRIRA.Windows.Pinpoint.Common.IndoorData;

namespace NORRIRA.Windows.PinpointMenuModule.Converters
{
    public class ReversedWaypointCollectionConverter : IMultiValueConverter
    {
        private int _maxVisibleItems;

        /// <summary>
        /// A new list is built on each call, so the result does not follow later changes to the
        /// collection.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var collection = values[0] as WaypointCollection;
            var converted = default(List<Waypoint>);
            var myCount = default(int);
            var i = default(int);

            if (collection != null)
            {
                i = collection.Count - 1;
                converted = new List<Waypoint>();
                myCount = 0;

                // Walks back from the last item. With 5 waypoints and MaxVisibleItems 3, it yields
                // items 4, 3 and 2. MaxVisibleItems starts at 0, which gives an empty list until
                // it is set.
                while (i >= 0 && myCount < MaxVisibleItems)
                {
                    converted.Add(collection[i]);
                    myCount++;
                    i--;
                }

                return converted;
            }
            else
            {
                // Anything that is not a WaypointCollection, including null, is returned
                // unchanged.
                return values[0];
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public int MaxVisibleItems
        {
            get
            {
                return _maxVisibleItems;
            }

            set
            {
                _maxVisibleItems = value;
            }
        }
    }
}
