using System;

using NORRIRA.Business.Positioning;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Utility
{
    public class PinpointInformation
    {
        private GeographicalPosition geographicalPosition;
        private PixelPosition pixelPosition;
        private Identity imageReference;

        public PinpointInformation(GeographicalPosition position, Identity imageReference)
        {
            if (position == null)
            {
                throw new ArgumentNullException("position", "position is NULL");
            }
            GeographicalPosition = position;
            ImageReference = imageReference;
        }

        public PinpointInformation(PixelPosition position, Identity imageReference)
        {
            if (position == null)
            {
                throw new ArgumentNullException("position", "position is NULL");
            }

            PixelPosition = position;
            ImageReference = imageReference;
        }

        public PinpointInformation(GeographicalPosition geographicalPosition, PixelPosition pixelPosition, Identity imageReference)
        {
            if (geographicalPosition == null)
            {
                throw new ArgumentNullException("geographicalPosition", "position is NULL");
            }
            if (pixelPosition == null)
            {
                throw new ArgumentNullException("pixelPosition", "position is NULL");
            }

            GeographicalPosition = geographicalPosition;
            PixelPosition = pixelPosition;
            ImageReference = imageReference;
        }

        #region properties
        /// <summary>
        /// Gets the geographical position.
        /// </summary>
        /// <value>The geographical position.</value>
        public GeographicalPosition GeographicalPosition
        {
            get { return geographicalPosition; }
            private set { geographicalPosition = value; }
        }

        /// <summary>
		/// Gets the pixel position.
		/// </summary>
		/// <value>The pixel position.</value>
		public PixelPosition PixelPosition
        {
            get { return pixelPosition; }
            private set { pixelPosition = value; }
        }

        /// <summary>
        /// Gets the image reference.
        /// </summary>
        /// <value>The image reference.</value>
        public Identity ImageReference
        {
            get { return imageReference; }
            private set { imageReference = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <remarks>
        /// A <see cref="PinpointInformation"/> is only valid if it holds a non-NULL position.
        /// </remarks>
        /// <value>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid
        {
            get
            {
                return (GeographicalPosition != default(GeographicalPosition)) || (PixelPosition != default(PixelPosition));
            }
        }
        #endregion
    }
}
