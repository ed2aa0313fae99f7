using System.Threading.Tasks;
using NORRIRA.Business.Positioning;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    /// <summary>
    /// Service for I/F towards backend pinpoint functions.
    /// </summary>
    public interface IPinpointService
    {
        /// <summary>
        /// Activates the pinpoint service. Returns true if successful, false otherwise.
        /// </summary>
        Task<bool> ActivateAsync();

        /// <summary>
        /// Deactivates the pinpoint service. Returns true if successful, false otherwise.
        /// </summary>
        Task<bool> DeactivateAsync();

        /// <summary>
        /// Sets and gets the image reference of the floor plan used for indoor positioning.
        /// </summary>
        Identity ImageReference { get; set; }

        /// <summary>
        /// Pinpoint the given pixel position.
        /// </summary>
        void Pinpoint(NORRIRA.Business.Positioning.PixelPosition pixelPosition);

        /// <summary>
        /// Is there a service provider to pinpoint to.
        /// </summary>
        bool HasServiceProvider();
    }
}
