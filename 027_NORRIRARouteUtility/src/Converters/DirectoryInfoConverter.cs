namespace NORRIRA.RouteUtility.Converters
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Security;
    using System.Windows.Data;

    /// <summary>
    /// Converts the <see cref="DirectoryInfo"/> instance to a string and ways around, for
    /// usage together with WPF bindings. 
    /// </summary>
    [ValueConversion(typeof(DirectoryInfo), typeof(string))]
    public class DirectoryInfoConverter : IValueConverter
    {
        /// <summary>
        /// Converts the specified value.
        /// </summary>
        /// <param name="value">The directory containing the information.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>
        /// The FullName of the directory info or empty string.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value displays as empty text. Any value that is not a DirectoryInfo throws
            // InvalidCastException.
            string result = value != null ? ((DirectoryInfo)value).FullName : string.Empty;
            return result;
        }

        /// <summary>
        /// Converts a value back to a <see cref="DirectoryInfo"/> instance. 
        /// </summary>
        /// <param name="value">The direcotory information.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>
        /// A valid <see cref="DirectoryInfo"/> or null.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DirectoryInfo result = null;

            try 
            {
                // A path that is invalid, too long or not permitted yields null instead of an
                // exception reaching the binding. A null value also yields null, because
                // ArgumentNullException derives from ArgumentException. The directory need not
                // exist. A non-string value throws InvalidCastException, which is not caught.
                result = new DirectoryInfo((string)value);
            }
            catch (SecurityException) {}
            catch (ArgumentException) {}
            catch (PathTooLongException) {}

            return result;
        }
    }
}
