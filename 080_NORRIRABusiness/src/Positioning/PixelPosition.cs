using System;
using System.Globalization;

using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// This class is used represent positions that are in pixels.
    /// </summary>
    [Serializable]
    public partial class PixelPosition : PositionBase<PixelPosition>, ICloneable<PixelPosition>
    {
        static PixelPosition invalidInstance;

        #region Public Properties

        public PixelPosition Clone()
        {
            return new PixelPosition(this);
        }

        /// <summary>
        /// Gets an invalid position instance. If this position is accepted as
        /// an argument to any method they operate on positions, then the method
        /// will immediately return null or false.
        /// </summary>
        public static PixelPosition Invalid
        {
            get
            {
                return invalidInstance.Clone();
            }
        }
        #endregion

        static PixelPosition()
        {
            invalidInstance = new PixelPosition();
        }

        /// <summary>
        /// Sole parameterless constructor for this class. Generates an invalid position that will return null or false to
        /// all other methods that it is passed to.
        /// </summary>
        public PixelPosition() : base(Unit.Pixels, double.NaN, double.NaN, double.NaN)
        {
        }

        public PixelPosition(double x, double y, double z) : base(Unit.Pixels, x, y, z)
        {
        }

        #region Public Methods

        /// <summary>
        /// Converts the object to its string representation.
        /// </summary>
        /// <returns>A string containing the string representation of the object.</returns>
        public override string ToString()
        {
            if (ValidTwoDimensional)
            {
                if (ValidThreeDimensional)
                {
                    return String.Format(CultureInfo.InvariantCulture, "X: {0}, Y: {1}, Z: {2}", X, Y, Z);
                }
                return string.Format(CultureInfo.InvariantCulture, "X: {0}, Y: {1}", X, Y);
            }
            return String.Empty;
        }
        #endregion

        #region Protected Methods

        protected override int DoCompareTo(PixelPosition other)
        {
            return 0;
        }
        #endregion
    }
}
