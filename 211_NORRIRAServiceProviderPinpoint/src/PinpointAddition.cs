/*
 * Accepts pinpoint positions, either geographic coordinates or a pixel position on a referenced
 * image, wraps each in a PinpointFrame or PixelPinpointFrame and passes it to the write callback
 * supplied at construction. The geographic Create overloads report the outcome as a bool,
 * returning false for a null position or a swallowed ArgumentNullException, while the pixel
 * overload throws on a null position and returns nothing. Dispose clears the callback, and the
 * Disposed flag turns repeated Dispose calls into no-ops.
 */
using System;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceProvider.Frames.Pinpoint;
using NORRIRA.DataModel;

namespace NORRIRA.ServiceProvider.Pinpoint
{
    [Serializable]
    public class PinpointAddition : IDisposable, IPinpoint, IAddition
    {
        /// <summary>
        /// Excluded from serialization, so a deserialized copy holds a null callback.
        /// </summary>
        [NonSerialized]
        private Action<Frame> writeCallback;

        bool Disposed { get; set; }

        /// <summary>
        /// The channel passes a callback that drops frames while the channel is inactive.
        /// </summary>
        internal PinpointAddition(Action<Frame> write)
        {
            this.writeCallback = write;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public DataModel.Name Name
        {
            // A new Name is built from the resource string on every read.
            get { return new DataModel.Name(NORRIRA.ServiceProvider.Pinpoint.Properties.Resources.PinpointAdditionName); }
        }

        public bool Create(GeographicalPosition position)
        {
            var result = false;
            // A null position writes nothing and returns false.
            if (position != null)
            {
                Write(position);
                result = true;
            }
            return result;
        }

        public bool Create(Latitude latitude, Longitude longitude)
        {
            var result = false;
            // Any ArgumentNullException is swallowed and false returned, whether it comes from
            // constructing the position or from the write callback further down.
            try
            {
                result = this.Create(new GeographicalPosition(latitude, longitude));
            }
            catch (ArgumentNullException) 
            { 
            } 
            
            return result;
        }

        public bool Create(Latitude latitude, Longitude longitude, Altitude altitude)
        {
            var result = false;
            // Same handling as the two-argument overload, with altitude added to the position.
            try
            {
                result = this.Create(new GeographicalPosition(latitude, longitude, altitude));
            }
            catch (ArgumentNullException) 
            { 
            } 
            
            return result;
        }

        public void Create(PixelPosition position, Identity imageReference)
        {
            // Unlike the geographic overloads, a null position throws; imageReference is not
            // checked and may be null.
            if (position == null)
            {
                throw new ArgumentNullException(string.Empty, "position cannot be null.");
            }

            PixelPinpointObject pixelPinpointObject = new PixelPinpointObject()
            {
                PixelPosition = position,
                ImageReference = imageReference
            };
            Write(pixelPinpointObject);
        }

       protected void Write(GeographicalPosition position)
        {
            var frame = new PinpointFrame(position);
            writeCallback(frame);
        }
       
       protected void Write(PixelPinpointObject pixelPinpoint)
       {
           var frame = new PixelPinpointFrame(pixelPinpoint);
           writeCallback(frame);
       }

        /// <summary>
        /// The callback is released only on an explicit Dispose(true), and Disposed is set in
        /// either case so later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                if (disposing)
                {
                    this.writeCallback = null;
                }

                this.Disposed = true;
            }
        }
    }
}
