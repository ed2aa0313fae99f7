using NORRIRA.Business.Positioning;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceProvider.Frames.Pinpoint
{
    /// <summary>
    /// The object containin the position and a reference to an image
    /// </summary>
    public class PixelPinpointObject
    {
        /// <summary>
        /// Gets or sets the pixel position.
        /// </summary>
        /// <value>The pixel position.</value>
        public PixelPosition PixelPosition { get; set; }
        /// <summary>
        /// Gets or sets the image reference.
        /// </summary>
        /// <value>The image reference.</value>
        public Identity ImageReference { get; set; }
    }
}
