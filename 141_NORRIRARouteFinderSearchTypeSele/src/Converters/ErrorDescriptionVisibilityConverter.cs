/*
 * Maps a SearchRuleState to a Visibility so that an error description is shown only in the Error
 * state and collapsed in every other state.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using NORRIRA.RouteFinder.Common;

namespace NORRIRA.RouteFinder.SearchTypeSelection.Converters
{
    public class ErrorDescriptionVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast requires a SearchRuleState, so a null or any other type throws
            // instead of yielding Collapsed.
            var searchRuleState = (SearchRuleState)value;
            return searchRuleState == SearchRuleState.Error ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
