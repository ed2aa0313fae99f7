using Microsoft.Practices.Prism.Mvvm;

namespace NORRIRA.ImagePositioning.Common
{
    /// <summary>
    /// This class represents an absolute point, containing latitude and longitude values.
    /// </summary>
    public class AbsolutePoint : BindableBase
    {
        /// <summary>
        /// The longitude.
        /// </summary>
        private double longitude;

        /// <summary>
        /// The latitude.
        /// </summary>
        private double latitude;

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsolutePoint"/> class.
        /// </summary>
        public AbsolutePoint()
            : this(0d, 0d)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsolutePoint"/> class.
        /// The values are initialized to the given position.
        /// </summary>
        /// <param name="latitude">
        /// The latitude.
        /// </param>
        /// <param name="longitude">
        /// The longitude.
        /// </param>
        public AbsolutePoint(double latitude, double longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        public double Longitude
        {
            get
            {
                return this.longitude;
            }
            internal set
            {
                this.SetProperty(ref this.longitude, value);
            }
        }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        public double Latitude
        {
            get
            {
                return this.latitude;
            }
            internal set
            {
                this.SetProperty(ref this.latitude, value);
            }
        }
    }
}
