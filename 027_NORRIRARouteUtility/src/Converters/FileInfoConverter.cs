/*
 * Shows a FileInfo as its full path, and turns text back into a FileInfo only when it names an
 * existing file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;

namespace NORRIRA.RouteUtility.Converters
{
    // file info to path string
    [ValueConversion(typeof(FileInfo), typeof(String))]
    public class FileInfoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null FileInfo is shown as an empty string rather than null.
            string path = value != null ? ((FileInfo)value).FullName : string.Empty;
            return path;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Non-string values, empty text and paths with no existing file all convert back to
            // null.
            string path = value as string;
            if (path != null)
            {
                if (string.IsNullOrEmpty(path) || (!File.Exists(path)))
                {
                    return null;
                }
                else
                {
                    return new FileInfo(path);
                }
            }

            return null;
        }
    }
}
