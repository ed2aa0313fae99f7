/*
 * Pairs a geographic position with the pixel position of the same spot, plus an optional name,
 * which is null when the two-argument constructor is used. All three values are fixed at
 * construction because the setters are private.
 */
namespace NORRIRA.Business.Positioning
{
    public class ReferencePoint
    {
        #region Constructor
        public ReferencePoint(GeographicalPosition absolutePosition, PixelPosition relativePosition)
            : this(absolutePosition, relativePosition, null)
        {
        }

        public ReferencePoint(GeographicalPosition absolutePosition, PixelPosition relativePosition, string name)
        {
            AbsolutePosition = absolutePosition;
            RelativePosition = relativePosition;
            Name = name;
        }

        #endregion

        #region Public Properties

        public GeographicalPosition AbsolutePosition { get; private set; }
        public PixelPosition RelativePosition { get; private set; }
        public string Name { get; private set; }

        #endregion
    }
}
