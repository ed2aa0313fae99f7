using NORRIRA.Business.Positioning;

namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// ReferencePoints is read-only, so only Altitude can be reassigned through this interface.
    /// </summary>
    public interface IImagePositionReference
    {
        /// <summary>
        /// Gets or sets the altitude (which is given an extra field in the .tab file).
        /// Default value is <see cref="Altitude.Unknown"/>.
        /// </summary>
        Altitude Altitude { get; set; }

        /// <summary>
        /// Gets the four reference points.
        /// </summary>
        ReferencePoints ReferencePoints { get; }
    }
}
