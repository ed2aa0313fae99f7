using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace NORRIRA.ImagePositioning.Common
{
    /// <summary>
    /// Converter converting an image grip origin to a colored rendering purpose.
    /// </summary>
    public class GripColorConverter : IValueConverter
    {
        private readonly Dictionary<ImageReferencePointIdentity, Func<Brush>> colorLookup;

        /// <summary>
        /// Initializes a new instance of the <see cref="GripColorConverter"/> class.
        /// </summary>
        public GripColorConverter()
        {
            this.colorLookup = new Dictionary<ImageReferencePointIdentity, Func<Brush>>
                               {
                                   { ImageReferencePointIdentity.TopLeft, () => this.TopLeft },
                                   { ImageReferencePointIdentity.BottomLeft, () => this.BottomLeft },
                                   { ImageReferencePointIdentity.BottomRight, () => this.BottomRight }
                               };
        }

        /// <summary>
        /// Gets or sets the color for the top left image reference point.
        /// </summary>
        /// <value>The top left.</value>
        public Brush TopLeft { get; set; }

        /// <summary>
        /// Gets or sets the color for the bottom right image reference point.
        /// </summary>
        /// <value>The bottom right.</value>
        public Brush BottomRight { get; set; }

        /// <summary>
        /// Gets or sets the color for the bottom left image reference point.
        /// </summary>
        /// <value>The bottom left.</value>
        public Brush BottomLeft { get; set; }

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <param name="value"> The value produced by the binding source. </param>
        /// <param name="targetType"> The type of the binding target property. </param>
        /// <param name="parameter">
        /// The converter parameter to use.
        /// </param>
        /// <param name="culture"> The culture to use in the converter. </param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var referencePoint = value as ImageReferencePoint;
            object returnValue = null;
            if (referencePoint != null)
            {
                Func<Brush> colorPropertyProvider;
                if (this.colorLookup.TryGetValue(referencePoint.Identity, out colorPropertyProvider))
                {
                    returnValue = colorPropertyProvider();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <returns>
        /// Nothing, the method always throws.
        /// </returns>
        /// <param name="value"> The value that is produced by the binding target. </param>
        /// <param name="targetType"> The type to convert to. </param>
        /// <param name="parameter">
        /// The converter parameter to use.
        /// </param>
        /// <param name="culture"> The culture to use in the converter. </param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
