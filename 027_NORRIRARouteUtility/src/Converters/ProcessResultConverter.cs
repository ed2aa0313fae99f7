using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using NORRIRA.RouteUtility;

namespace NORRIRA.RouteUtility.Converters
{
    /// <summary>
    /// A converter to set the correct image depending on the result of a file
    /// </summary>
    [ValueConversion(typeof(ProcessResultValue), typeof(BitmapImage))]
    public class ProcessResultConverter : IValueConverter
    {
        #region Fields

        /// <summary>
        /// The relative source is loaded once per converter instance and shared by all conversions.
        /// </summary>
        private ResourceDictionary imageResources = new ResourceDictionary() { Source = new Uri("Resources\\ImageDictionary.xaml", UriKind.Relative) };

        #endregion

        #region Methods

        /// <summary>
        /// Converts the input value to the bitmap image for a proper icon
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="targetType">
        /// The target type.
        /// </param>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        /// <param name="culture">
        /// The culture.
        /// </param>
        /// <returns>
        /// The icon (to be used as BitmapImage)
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BitmapImage image = null; 
            // The unboxing cast throws if the bound value is null or not a ProcessResultValue. Any
            // other enum value, or a resource that is not a BitmapImage, yields null and no icon.
            switch ((ProcessResultValue)value)
            {
                case ProcessResultValue.Failed:
                    image = imageResources["failureImage"] as BitmapImage;
                    break;
                case ProcessResultValue.Succeeded:
                    image = imageResources["successImage"] as BitmapImage;
                    break;
                case ProcessResultValue.Warning:
                    image = imageResources["warningImage"] as BitmapImage;
                    break;
            }

            return image;
        }

        /// <summary>
        /// Converts the image back into a process result - not implemented
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>Always null</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter supports one-way bindings only.
            return null;
        }
        #endregion
    }
}
