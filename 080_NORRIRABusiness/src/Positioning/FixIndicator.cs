namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Used to describe the fix status.
    /// </summary>
    /// <remarks>Depends on the PositioningModule</remarks>
    public enum FixIndicator
    {
        /// <summary>
        /// Fix indicator not set.
        /// </summary>
        None = 0,
        /// <summary>
        /// The fix indicator is representing a two-dimensional fix.
        /// </summary>
        TwoDimensional = 1,
        /// <summary>
        /// The fix indicator is representing a three-dimensional fix.
        /// </summary>
        ThreeDimensional = 2,

        // The names 363's NMEA position composers use for the values above.
        NoFix = None,
        Fix2D = TwoDimensional,
        Fix3D = ThreeDimensional,
        // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
        NotAvailable = 3,
        ThreeD = 4,
        TwoD = 5,
    }
}
