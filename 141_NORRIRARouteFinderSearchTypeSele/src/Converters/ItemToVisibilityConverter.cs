/*
 * Multi-value converter that hides an element when the bound rule is the last entry of the bound
 * rule list, and shows it in every other case.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using NORRIRA.RouteFinder.Common;

namespace NORRIRA.RouteFinder.SearchTypeSelection.Converters
{
    public class ItemToVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var result = Visibility.Visible;

            // Exactly three values are required, but only the first two are read; any other count,
            // a non-rule, a non-list or an empty list leaves the default Visible.
            if (values.Length == 3)
            {
                var searchRule = values[0] as ISearchRule;
                var searchRules = values[1] as IEnumerable<ISearchRule>;

                if (searchRule != null && searchRules != null && searchRules.Any())
                {
                    // == on an interface type compares references, and Last() walks the whole
                    // sequence on each call; for rules [A, B, C] the results are Visible, Visible,
                    // Collapsed.
                    result = (searchRule == searchRules.Last()) ? Visibility.Collapsed : Visibility.Visible;
                }
            }

            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
